/*
 * Binds the eleven value controls of the tank-height screen to configuration fields and refreshes
 * their labels, tooltips and help keyword. UpdateDisplayText walks two parallel string tables with
 * one shared index: classAttribArray names the field to look up, and validValueTypeArray says
 * whether a control binds to that field itself or to its Min or Max limit. A Min or Max row
 * resolves nothing of its own and reuses the class/field pair left by the nearest earlier
 * resolving row, so the order of the table entries and of the blocks matters. Lookups go through
 * getWindowParent().retrieveFieldFirstLevel, with a _Setup suffix on the class name when
 * _IsWizardChild is set. UnRegisterCallBacks runs before any registration, and UpdateForUserLevel
 * runs last.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
namespace SELTEVAN
{
    /// <summary>
    /// ctrl_TankHeight.
    /// </summary>
    public partial class ctrl_TankHeight : UdBase
    {
        #region Member Functions
		///	<summary>
		/// UpdateDisplayText Method
		///	</summary>
		///	<param name=""> 
		/// No param
		///	</param>
		///	<return>
		/// No return
		///	</return>
		public override void  UpdateDisplayText()
		{
			// Without a parent window there is nothing to look fields up in, so the whole binding
			// pass is skipped and only UpdateForUserLevel runs. Inside, eleven blocks repeat one
			// pattern for table index i: set the static label text, choose a branch from
			// validValueTypeArray[i], look up a BaseConfigParam, register callbacks on the value
			// control, then copy that parameter's long and short tooltips if one was found.
			if(getWindowParent() != null)
			{
				// Runs before every RegisterCallBacks* call in this pass, so anything it clears is
				// cleared before this pass registers the eleven controls again; keep it ahead of
				// the first block.
				UnRegisterCallBacks();
				// Shared cursor into both tables; each block reads entry i from classAttribArray
				// and validValueTypeArray, then increments it, so block order and table order must
				// match one to one.
				int i=0;

				// Class::Field strings handed to Constants.resolve. Only indices 0, 4 and 8 name a
				// field; the "::" rows are either never resolved (the Min and Max rows) or
				// resolved to whatever Constants.resolve returns for them (the two buffer rows at
				// 3 and 7).
				string[] classAttribArray = 
				{
				    "ConfigData::TankHeight",
						"::",
						"::",
						"::",
						"ConfigData::Probe_Length",
						"::",
						"::",
						"::",
						"ConfigData::Blocking_Distance",
						"::",
						"::",
			    };
				// Parallel to classAttribArray, with the same length of 11. Traced through the
				// branches below, indices 0, 3, 4, 7 and 8 hold an empty string and take the final
				// else branch, indices 1, 5 and 9 hold Min, and indices 2, 6 and 10 hold Max.
				// Adding a control means adding an entry to both arrays and a block at the same
				// position.
				string[] validValueTypeArray = 
				{
				    "",
						"Min",
						"Max",
						"",
						"",
						"Min",
						"Max",
						"",
						"",
						"Min",
						"Max",
			    };

				// Starts the walk at index 0; the blocks below rely on i rising from 0 to 10 in
				// step with the fixed order of the controls.
				i=0;
				// Carries the most recently resolved class/field pair from block to block. It is
				// reassigned only inside the final else branches, so a Min or Max row sees the
				// pair resolved by an earlier row; in the first block it is still null, which is
				// why each DefaultValue, Range, Min and Max branch tests it before use.
				string[] ClassNameAttribValue =null;	
				// Tooltip source for block 0; every later block declares its own variable,
				// cfgBaseParam1 to cfgBaseParam10.
				BaseConfigParam cfgBaseParam;
			
				// The label text is fetched by its StringId from GlobalHashTable on every call, so
				// the label shows whatever that table holds at refresh time.
				udGroupBox0_st_wca_TankHeight.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_TankHeight.StringId);
				// Null until a lookup succeeds; if no branch finds a parameter, the tooltip step
				// after the branches is skipped for this control.
				cfgBaseParam = null;

				// Index 0 holds an empty string, so none of the four named tests match and control
				// falls to the final else branch. A DefaultValue or Range row would reuse
				// ClassNameAttribValue exactly as Min and Max do, differing only in which
				// RegisterCallBacksFor* method it calls.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							// In a wizard the field is read from the class named with a _Setup
							// suffix: if resolve gave {"ConfigData", "TankHeight"}, the lookup
							// becomes ("ConfigData_Setup", "TankHeight").
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							// The explicit cast lets a null result through unchanged and throws
							// InvalidCastException if the returned object is not a
							// BaseConfigParam.
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam != null)
							{
								// Registers the default-value callbacks on the same control that
								// the plain branch would bind, so a DefaultValue row shows the
								// default of the pair already resolved rather than the live value.
								cfgBaseParam.RegisterCallBacksForDefault( udGroupBox0_wca_TankHeight );
							}
						}
						else
						{
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam != null)
							{
								cfgBaseParam.RegisterCallBacksForDefault( udGroupBox0_wca_TankHeight );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					// Guards only the array reference, not its parts; the part-by-part emptiness
					// checks exist only in the final else branch.
					if (ClassNameAttribValue != null)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue[0] + "_Setup";
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr, ClassNameAttribValue[1]);
							if (cfgBaseParam != null)
							{
								// Range variant of the registration; like the other named branches
								// it leaves AppClassName and AppFieldName on the control
								// untouched.
								cfgBaseParam.RegisterCallBacksForRange(udGroupBox0_wca_TankHeight);
							}
						}
						else
						{
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue[0], ClassNameAttribValue[1]);
							if (cfgBaseParam != null)
							{
								cfgBaseParam.RegisterCallBacksForRange(udGroupBox0_wca_TankHeight);
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam != null)
							{
								cfgBaseParam.RegisterCallBacksForMin( udGroupBox0_wca_TankHeight );
							}
						}
						else
						{
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam != null)
							{
								cfgBaseParam.RegisterCallBacksForMin( udGroupBox0_wca_TankHeight );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam != null)
							{
								cfgBaseParam.RegisterCallBacksForMax( udGroupBox0_wca_TankHeight );
							}
						}
						else
						{
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam != null)
							{
								cfgBaseParam.RegisterCallBacksForMax( udGroupBox0_wca_TankHeight );
							}
						}
					}
				}
				else
				{
					// The help keyword is set only when this control's thisType is one of the
					// listed type names. Every block that checks sets the same keyword, the
					// translated _ScreenTitle, so a later matching block repeats rather than
					// changes what an earlier one set.
					if(udGroupBox0_wca_TankHeight.thisType == "DTMTallSle"||udGroupBox0_wca_TankHeight.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_TankHeight.thisType == "DTMCombo"||udGroupBox0_wca_TankHeight.thisType == "DTMComboLong"||udGroupBox0_wca_TankHeight.thisType == "DTMSle"||udGroupBox0_wca_TankHeight.thisType == "DTMComboWithUnit"||udGroupBox0_wca_TankHeight.thisType == "DTMSle_Density"||udGroupBox0_wca_TankHeight.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_TankHeight.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_TankHeight.thisType == "DTMTallCombo"||udGroupBox0_wca_TankHeight.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					// Block 0 is the only place that resolves the TankHeight entry; rows 1 and 2
					// read the pair stored here, so this assignment must happen before they run.
					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					// Both the class part and the field part must be non-null and non-empty before
					// any lookup; with either missing, cfgBaseParam stays null and no tooltip is
					// set. Indexing [0] and [1] requires resolve to return an array of at least
					// two elements.
					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							// Same _Setup rule as in the named branches: a wizard child reads the
							// field from the _Setup class, not the base class.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							// The control records the class and field it is bound to, using the
							// _Setup class name in a wizard; both are written even when the lookup
							// below returns null.
							udGroupBox0_wca_TankHeight.AppClassName = clsStr;
							udGroupBox0_wca_TankHeight.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam != null)
							{
								// The plain RegisterCallBacks is called only from this branch; the
								// from and to rows call the Min and Max variants on a parameter
								// looked up with the same names.
								cfgBaseParam.RegisterCallBacks( udGroupBox0_wca_TankHeight );
							}
						}
						else
						{
							// Outside a wizard the resolved class name is used as is, so the same
							// pair looks up the base class field.
							cfgBaseParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_TankHeight.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_TankHeight.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam != null)
							{
								cfgBaseParam.RegisterCallBacks(udGroupBox0_wca_TankHeight);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						// Reached only when the resolved pair is incomplete and the table entry is
						// non-empty: the entry string itself is passed to SetControlValue with a
						// null first argument. For index 0 the entry is empty, so a failed resolve
						// leaves the control's value untouched.
						udGroupBox0_wca_TankHeight.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Tooltips come from whichever parameter this block found, on any branch; with a
				// null result the control keeps the tooltips it already had.
				if(cfgBaseParam != null)
				{
					udGroupBox0_wca_TankHeight.SetLongToolTipText(cfgBaseParam.LongTip);
					udGroupBox0_wca_TankHeight.SetShortTipText(cfgBaseParam.ShortTip);
				}
				// Moves to index 1, the TankHeigth_from row; ClassNameAttribValue still holds the
				// pair resolved for index 0.
				i++;
				// Refreshes the from label by its StringId, as for the main TankHeight label.
				udGroupBox0_st_wca_TankHeigth_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_TankHeigth_from.StringId);
				// Declared fresh for this block, so a failed lookup here cannot pick up index 0's
				// tooltips through a shared variable.
				BaseConfigParam cfgBaseParam1 = null;

				// validValueTypeArray[1] is "Min", so this test and the Range test fail and the
				// Min branch below runs.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacksForDefault( udGroupBox0_wca_TankHeigth_from );
							}
						}
						else
						{
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacksForDefault( udGroupBox0_wca_TankHeigth_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					// A Range row would bind the from control to the whole range of the reused
					// pair instead of only its lower limit.
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacksForRange( udGroupBox0_wca_TankHeigth_from );
							}
						}
						else
						{
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacksForRange( udGroupBox0_wca_TankHeigth_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					// No resolve happens in this branch; the pair from index 0 is reused, so the
					// lower-limit callbacks are registered for the same class and field as the
					// main TankHeight control.
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							// The _Setup suffix is applied here too, so in a wizard the from
							// control follows the _Setup class field, just as the main control
							// does.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							// Unlike the final else branch, neither path of this branch sets
							// AppClassName or AppFieldName on the from control.
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam1 != null)
							{
								// Registers the Min callbacks on the from control, so it tracks
								// the lower limit of the field looked up here.
								cfgBaseParam1.RegisterCallBacksForMin( udGroupBox0_wca_TankHeigth_from );
							}
						}
						else
						{
							// Outside a wizard the lower limit is taken from the base class field
							// named by the reused pair.
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacksForMin( udGroupBox0_wca_TankHeigth_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacksForMax( udGroupBox0_wca_TankHeigth_from );
							}
						}
						else
						{
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacksForMax( udGroupBox0_wca_TankHeigth_from );
							}
						}
					}
				}
				else
				{
					// The help-keyword check and the resolve inside this branch run only for an
					// empty or unrecognised entry; a Min row like this one reaches neither.
					if(udGroupBox0_wca_TankHeigth_from.thisType == "DTMTallSle"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMCombo"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMComboLong"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMSle"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMComboWithUnit"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMSle_Density"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMTallCombo"||udGroupBox0_wca_TankHeigth_from.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					// Resolving here would replace the shared pair, so every later Min or Max row
					// would then read this row's result instead of index 0's.
					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							udGroupBox0_wca_TankHeigth_from.AppClassName = clsStr;
							udGroupBox0_wca_TankHeigth_from.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacks( udGroupBox0_wca_TankHeigth_from );
							}
						}
						else
						{
							cfgBaseParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_TankHeigth_from.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_TankHeigth_from.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam1 != null)
							{
								cfgBaseParam1.RegisterCallBacks(udGroupBox0_wca_TankHeigth_from);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						udGroupBox0_wca_TankHeigth_from.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// For the from row the tooltip source was looked up with index 0's class and field
				// names, so it shows that field's long and short tips.
				if(cfgBaseParam1 != null)
				{
					udGroupBox0_wca_TankHeigth_from.SetLongToolTipText(cfgBaseParam1.LongTip);
					udGroupBox0_wca_TankHeigth_from.SetShortTipText(cfgBaseParam1.ShortTip);
				}
				// Moves to index 2, the TankHeight_to row; the shared pair is still index 0's,
				// since neither index 1 nor this increment resolves anything.
				i++;
				// The to label is refreshed before its branch, as for every labelled row.
				udGroupBox0_st_wca_TankHeight_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_TankHeight_to.StringId);
				// Fresh null per block, so the to control never inherits the from control's
				// tooltips.
				BaseConfigParam cfgBaseParam2 = null;

				// validValueTypeArray[2] is "Max", so control skips the DefaultValue, Range and
				// Min tests and reaches the Max branch.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacksForDefault( udGroupBox0_wca_TankHeight_to );
							}
						}
						else
						{
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacksForDefault( udGroupBox0_wca_TankHeight_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacksForRange( udGroupBox0_wca_TankHeight_to );
							}
						}
						else
						{
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacksForRange( udGroupBox0_wca_TankHeight_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					// A Min entry at this index would bind the to control to the lower limit as
					// well, leaving the pair without an upper bound on screen.
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacksForMin( udGroupBox0_wca_TankHeight_to );
							}
						}
						else
						{
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacksForMin( udGroupBox0_wca_TankHeight_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					// Reuses the TankHeight pair from index 0, and this test checks only that an
					// array exists.
					if (ClassNameAttribValue != null)
					{
						if (_IsWizardChild)
						{
							// In a wizard the upper limit is read from the _Setup class, matching
							// the from control's lookup.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam2 != null)
							{
								// Registers the Max callbacks, so the to control tracks the upper
								// limit of the same field whose lower limit the from control
								// shows.
								cfgBaseParam2.RegisterCallBacksForMax( udGroupBox0_wca_TankHeight_to );
							}
						}
						else
						{
							// Outside a wizard the upper limit comes from the base class field of
							// the reused pair.
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacksForMax( udGroupBox0_wca_TankHeight_to );
							}
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_TankHeight_to.thisType == "DTMTallSle"||udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_TankHeight_to.thisType == "DTMCombo"||udGroupBox0_wca_TankHeight_to.thisType == "DTMComboLong"||udGroupBox0_wca_TankHeight_to.thisType == "DTMSle"||udGroupBox0_wca_TankHeight_to.thisType == "DTMComboWithUnit"||udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_Density"||udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_TankHeight_to.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_TankHeight_to.thisType == "DTMTallCombo"||udGroupBox0_wca_TankHeight_to.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					// Resolving here would replace the pair that the from and to rows depend on;
					// only rows that take this branch refresh it.
					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							udGroupBox0_wca_TankHeight_to.AppClassName = clsStr;
							udGroupBox0_wca_TankHeight_to.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacks( udGroupBox0_wca_TankHeight_to );
							}
						}
						else
						{
							cfgBaseParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_TankHeight_to.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_TankHeight_to.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam2 != null)
							{
								cfgBaseParam2.RegisterCallBacks(udGroupBox0_wca_TankHeight_to);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						udGroupBox0_wca_TankHeight_to.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Copies the tips of the parameter found for the upper limit; a null lookup leaves
				// the to control's tooltips as they were.
				if(cfgBaseParam2 != null)
				{
					udGroupBox0_wca_TankHeight_to.SetLongToolTipText(cfgBaseParam2.LongTip);
					udGroupBox0_wca_TankHeight_to.SetShortTipText(cfgBaseParam2.ShortTip);
				}
				// Moves to index 3, the TankHeight_Buffer row.
				i++;
				// The buffer row has no static label to refresh, unlike the main, from and to rows
				// before it.
				BaseConfigParam cfgBaseParam3 = null;

				// Index 3 holds an empty entry, so control falls through to the final else branch.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam3 != null)
							{
								// A DefaultValue row here would reuse the TankHeight pair, since
								// index 3's own entry is resolved only in the final else branch.
								cfgBaseParam3.RegisterCallBacksForDefault( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
						else
						{
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam3 != null)
							{
								cfgBaseParam3.RegisterCallBacksForDefault( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam3 != null)
							{
								cfgBaseParam3.RegisterCallBacksForRange( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
						else
						{
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam3 != null)
							{
								cfgBaseParam3.RegisterCallBacksForRange( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam3 != null)
							{
								cfgBaseParam3.RegisterCallBacksForMin( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
						else
						{
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam3 != null)
							{
								cfgBaseParam3.RegisterCallBacksForMin( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam3 != null)
							{
								cfgBaseParam3.RegisterCallBacksForMax( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
						else
						{
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam3 != null)
							{
								cfgBaseParam3.RegisterCallBacksForMax( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
					}
				}
				else
				{
					// Resolves "::" and overwrites the shared pair. Unlike the labelled rows, this
					// else branch has no thisType help-keyword check. Whether the buffer control
					// gets bound depends on Constants.resolve returning non-empty parts for that
					// entry.
					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					// If either part comes back null or empty, AppClassName and AppFieldName are
					// left unchanged and cfgBaseParam3 stays null; validValueTypeArray[3] is empty
					// too, so SetControlValue is not called either.
					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							// When both parts are present, the buffer row follows the same wizard
							// _Setup rule as every other row.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							// Records the binding on the buffer control, even if the lookup below
							// returns null.
							udGroupBox0_wca_TankHeight_Buffer.AppClassName = clsStr;
							udGroupBox0_wca_TankHeight_Buffer.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam3 != null)
							{
								// Plain-value registration, the same call the main TankHeight
								// control receives in its own else branch.
								cfgBaseParam3.RegisterCallBacks( udGroupBox0_wca_TankHeight_Buffer );
							}
						}
						else
						{
							cfgBaseParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_TankHeight_Buffer.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_TankHeight_Buffer.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam3 != null)
							{
								cfgBaseParam3.RegisterCallBacks(udGroupBox0_wca_TankHeight_Buffer);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						// With an empty entry at index 3 this call is never reached for the buffer
						// row; a non-empty entry here would be written into the control as its
						// value.
						udGroupBox0_wca_TankHeight_Buffer.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Tooltips appear only if the "::" entry resolved to a usable pair and the lookup
				// found a parameter.
				if(cfgBaseParam3 != null)
				{
					udGroupBox0_wca_TankHeight_Buffer.SetLongToolTipText(cfgBaseParam3.LongTip);
					udGroupBox0_wca_TankHeight_Buffer.SetShortTipText(cfgBaseParam3.ShortTip);
				}
				// Moves to index 4. The shared pair now holds index 3's result, so index 4 must
				// resolve its own entry before rows 5 and 6 reuse it.
				i++;
				// Refreshes the Probe_Length label by its StringId.
				udGroupBox0_st_wca_Probe_Length.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Probe_Length.StringId);
				// New tooltip holder for the Probe_Length control, null until a lookup succeeds.
				BaseConfigParam cfgBaseParam4 = null;

				// Index 4 is empty, so the named tests fail and the final else branch resolves the
				// Probe_Length entry.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacksForDefault( udGroupBox0_wca_Probe_Length );
							}
						}
						else
						{
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacksForDefault( udGroupBox0_wca_Probe_Length );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacksForRange( udGroupBox0_wca_Probe_Length );
							}
						}
						else
						{
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacksForRange( udGroupBox0_wca_Probe_Length );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					if (ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacksForMin( udGroupBox0_wca_Probe_Length );
							}
						}
						else
						{
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacksForMin( udGroupBox0_wca_Probe_Length );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacksForMax( udGroupBox0_wca_Probe_Length );
							}
						}
						else
						{
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacksForMax( udGroupBox0_wca_Probe_Length );
							}
						}
					}
				}
				else
				{
					// Same type-name test as in the other labelled rows; a match sets the screen's
					// help keyword to the translated _ScreenTitle again.
					if(udGroupBox0_wca_Probe_Length.thisType == "DTMTallSle"||udGroupBox0_wca_Probe_Length.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_Probe_Length.thisType == "DTMCombo"||udGroupBox0_wca_Probe_Length.thisType == "DTMComboLong"||udGroupBox0_wca_Probe_Length.thisType == "DTMSle"||udGroupBox0_wca_Probe_Length.thisType == "DTMComboWithUnit"||udGroupBox0_wca_Probe_Length.thisType == "DTMSle_Density"||udGroupBox0_wca_Probe_Length.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_Probe_Length.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_Probe_Length.thisType == "DTMTallCombo"||udGroupBox0_wca_Probe_Length.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					// Refreshes the shared pair for rows 5 and 6. If the Probe_Length entry moved
					// away from index 4, those rows would reuse whatever the buffer row at index 3
					// resolved.
					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					// Both parts must be non-empty; otherwise Probe_Length stays unbound and the
					// ProbeLenModified rows read this incomplete pair.
					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							// In a wizard the class becomes the _Setup variant before the lookup
							// and before AppClassName is written.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							// The control keeps the _Setup class name as its AppClassName, so the
							// name on the control matches the class that was looked up.
							udGroupBox0_wca_Probe_Length.AppClassName = clsStr;
							udGroupBox0_wca_Probe_Length.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam4 != null)
							{
								// Plain-value registration for Probe_Length; the limit rows that
								// follow register Min and Max on a parameter looked up with the
								// same names.
								cfgBaseParam4.RegisterCallBacks( udGroupBox0_wca_Probe_Length );
							}
						}
						else
						{
							cfgBaseParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							// Outside a wizard the control records the base class name, the same
							// name used for the lookup above.
							udGroupBox0_wca_Probe_Length.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_Probe_Length.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam4 != null)
							{
								cfgBaseParam4.RegisterCallBacks(udGroupBox0_wca_Probe_Length);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						// Reached only for an incomplete pair with a non-empty entry; index 4's
						// entry is empty, so a failed resolve leaves the control's value as it
						// was.
						udGroupBox0_wca_Probe_Length.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Tooltips for Probe_Length come from its own parameter, when the lookup found
				// one.
				if(cfgBaseParam4 != null)
				{
					udGroupBox0_wca_Probe_Length.SetLongToolTipText(cfgBaseParam4.LongTip);
					udGroupBox0_wca_Probe_Length.SetShortTipText(cfgBaseParam4.ShortTip);
				}
				// Moves to index 5, the ProbeLenModified_from row.
				i++;
				// Label for the lower limit of the modified probe length.
				udGroupBox0_st_wca_ProbeLenModified_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeLenModified_from.StringId);
				BaseConfigParam cfgBaseParam5 = null;

				// Index 5 is "Min", so the Min branch runs and reuses the Probe_Length pair from
				// index 4.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacksForDefault( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
						else
						{
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacksForDefault( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacksForRange( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
						else
						{
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacksForRange( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					// Checks only the array; the pair was already validated part by part when
					// index 4 resolved it, and is reused here as it stands.
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							// Wizard lookups use the _Setup class, matching the Probe_Length
							// control's own binding.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam5 != null)
							{
								// Registers the Min callbacks, so this control tracks the lower
								// limit of the Probe_Length field.
								cfgBaseParam5.RegisterCallBacksForMin( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
						else
						{
							// Outside a wizard the lower limit is read from the base class field.
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacksForMin( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacksForMax( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
						else
						{
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacksForMax( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMTallSle"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMCombo"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMComboLong"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMSle"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMComboWithUnit"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMSle_Density"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMTallCombo"||udGroupBox0_wca_ProbeLenModified_from.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							udGroupBox0_wca_ProbeLenModified_from.AppClassName = clsStr;
							udGroupBox0_wca_ProbeLenModified_from.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacks( udGroupBox0_wca_ProbeLenModified_from );
							}
						}
						else
						{
							cfgBaseParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_ProbeLenModified_from.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_ProbeLenModified_from.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam5 != null)
							{
								cfgBaseParam5.RegisterCallBacks(udGroupBox0_wca_ProbeLenModified_from);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						udGroupBox0_wca_ProbeLenModified_from.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Shows the tips of the parameter looked up for the reused Probe_Length pair.
				if(cfgBaseParam5 != null)
				{
					udGroupBox0_wca_ProbeLenModified_from.SetLongToolTipText(cfgBaseParam5.LongTip);
					udGroupBox0_wca_ProbeLenModified_from.SetShortTipText(cfgBaseParam5.ShortTip);
				}
				// Moves to index 6, the ProbeLenModified_to row; the shared pair is still index
				// 4's.
				i++;
				// Label for the upper limit of the modified probe length.
				udGroupBox0_st_wca_ProbeLenModified_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeLenModified_to.StringId);
				BaseConfigParam cfgBaseParam6 = null;

				// Index 6 is "Max", so only the Max branch matches.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacksForDefault( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
						else
						{
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacksForDefault( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if (ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacksForRange( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
						else
						{
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacksForRange( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					if (ClassNameAttribValue != null)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacksForMin( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
						else
						{
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacksForMin( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					// Reuses the Probe_Length pair again; no resolve happens between index 4 and
					// this row.
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							// Same _Setup rule, so the upper and lower limits come from the same
							// class in a wizard.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam6 != null)
							{
								// Registers the Max callbacks, pairing this control with the from
								// control's lower limit.
								cfgBaseParam6.RegisterCallBacksForMax( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
						else
						{
							// Outside a wizard the upper limit comes from the base class field.
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacksForMax( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMTallSle"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMCombo"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMComboLong"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMSle"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMComboWithUnit"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMSle_Density"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMTallCombo"||udGroupBox0_wca_ProbeLenModified_to.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							udGroupBox0_wca_ProbeLenModified_to.AppClassName = clsStr;
							udGroupBox0_wca_ProbeLenModified_to.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacks( udGroupBox0_wca_ProbeLenModified_to );
							}
						}
						else
						{
							cfgBaseParam6 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_ProbeLenModified_to.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_ProbeLenModified_to.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam6 != null)
							{
								cfgBaseParam6.RegisterCallBacks(udGroupBox0_wca_ProbeLenModified_to);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						udGroupBox0_wca_ProbeLenModified_to.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Copies the upper-limit parameter's tips when the lookup succeeded.
				if(cfgBaseParam6 != null)
				{
					udGroupBox0_wca_ProbeLenModified_to.SetLongToolTipText(cfgBaseParam6.LongTip);
					udGroupBox0_wca_ProbeLenModified_to.SetShortTipText(cfgBaseParam6.ShortTip);
				}
				// Moves to index 7, the ProbeLenModified_Buffer row.
				i++;
				// Like TankHeight_Buffer, this row has no label to refresh and no help-keyword
				// check.
				BaseConfigParam cfgBaseParam7 = null;

				// Index 7 holds an empty entry, so the final else branch handles it.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacksForDefault( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
						else
						{
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacksForDefault( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacksForRange( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
						else
						{
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacksForRange( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					if (ClassNameAttribValue != null)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacksForMin( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
						else
						{
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacksForMin( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacksForMax( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
						else
						{
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacksForMax( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
					}
				}
				else
				{
					// Resolves "::" into the shared pair, replacing the Probe_Length pair; from
					// here on only a resolving row can restore a usable pair.
					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					// An incomplete pair leaves cfgBaseParam7 null, so neither callbacks nor
					// tooltips are set for this buffer.
					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							// Binding names are written before the null check, as in every else
							// branch.
							udGroupBox0_wca_ProbeLenModified_Buffer.AppClassName = clsStr;
							udGroupBox0_wca_ProbeLenModified_Buffer.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam7 != null)
							{
								// Plain-value registration, used only when the "::" entry resolved
								// to a complete pair.
								cfgBaseParam7.RegisterCallBacks( udGroupBox0_wca_ProbeLenModified_Buffer );
							}
						}
						else
						{
							cfgBaseParam7 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_ProbeLenModified_Buffer.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_ProbeLenModified_Buffer.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam7 != null)
							{
								cfgBaseParam7.RegisterCallBacks(udGroupBox0_wca_ProbeLenModified_Buffer);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						// Index 7's entry is empty, so an incomplete pair writes nothing to the
						// control.
						udGroupBox0_wca_ProbeLenModified_Buffer.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Tooltips are set only if the buffer found a parameter.
				if(cfgBaseParam7 != null)
				{
					udGroupBox0_wca_ProbeLenModified_Buffer.SetLongToolTipText(cfgBaseParam7.LongTip);
					udGroupBox0_wca_ProbeLenModified_Buffer.SetShortTipText(cfgBaseParam7.ShortTip);
				}
				// Moves to index 8, the Blocking_Distance row.
				i++;
				// Refreshes the Blocking_Distance label by its StringId.
				udGroupBox0_st_wca_Blocking_Distance.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance.StringId);
				// Tooltip holder for Blocking_Distance, reset so the buffer row's parameter cannot
				// leak into it.
				BaseConfigParam cfgBaseParam8 = null;

				// Index 8 is empty, so the final else branch resolves the Blocking_Distance entry.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacksForDefault( udGroupBox0_wca_Blocking_Distance );
							}
						}
						else
						{
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacksForDefault( udGroupBox0_wca_Blocking_Distance );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacksForRange( udGroupBox0_wca_Blocking_Distance );
							}
						}
						else
						{
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacksForRange( udGroupBox0_wca_Blocking_Distance );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacksForMin( udGroupBox0_wca_Blocking_Distance );
							}
						}
						else
						{
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacksForMin( udGroupBox0_wca_Blocking_Distance );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacksForMax( udGroupBox0_wca_Blocking_Distance );
							}
						}
						else
						{
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacksForMax( udGroupBox0_wca_Blocking_Distance );
							}
						}
					}
				}
				else
				{
					// Same type-name test; a match sets the help keyword once more.
					if(udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallSle"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMCombo"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMComboLong"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMComboWithUnit"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_Density"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallCombo"||udGroupBox0_wca_Blocking_Distance.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					// Refreshes the shared pair that rows 9 and 10 reuse, replacing index 7's
					// result.
					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					// Both parts must be non-empty for a lookup; otherwise the Blocking_Distance
					// rows stay unbound by this pass.
					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							// In a wizard the Blocking_Distance field is read from the _Setup
							// class.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							udGroupBox0_wca_Blocking_Distance.AppClassName = clsStr;
							udGroupBox0_wca_Blocking_Distance.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam8 != null)
							{
								// Plain-value registration for the main Blocking_Distance control.
								cfgBaseParam8.RegisterCallBacks( udGroupBox0_wca_Blocking_Distance );
							}
						}
						else
						{
							cfgBaseParam8 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							// Outside a wizard the control records the base class name it was
							// looked up with.
							udGroupBox0_wca_Blocking_Distance.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_Blocking_Distance.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam8 != null)
							{
								cfgBaseParam8.RegisterCallBacks(udGroupBox0_wca_Blocking_Distance);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						// Index 8's entry is empty, so a failed resolve writes no value.
						udGroupBox0_wca_Blocking_Distance.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Tooltips come from the Blocking_Distance parameter when found.
				if(cfgBaseParam8 != null)
				{
					udGroupBox0_wca_Blocking_Distance.SetLongToolTipText(cfgBaseParam8.LongTip);
					udGroupBox0_wca_Blocking_Distance.SetShortTipText(cfgBaseParam8.ShortTip);
				}
				// Moves to index 9, the Blocking_Distance_from row.
				i++;
				// Label for the lower limit of Blocking_Distance.
				udGroupBox0_st_wca_Blocking_Distance_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance_from.StringId);
				BaseConfigParam cfgBaseParam9 = null;

				// Index 9 is "Min", so the Min branch reuses the pair resolved at index 8.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacksForDefault( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
						else
						{
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacksForDefault( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacksForRange( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
						else
						{
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacksForRange( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					// Only the array is checked; its parts are those validated at index 8.
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							// _Setup class in a wizard, as for the main Blocking_Distance lookup.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam9 != null)
							{
								// Registers the Min callbacks, so the from control follows the
								// field's lower limit.
								cfgBaseParam9.RegisterCallBacksForMin( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
						else
						{
							// Outside a wizard the lower limit is read from the base class field.
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacksForMin( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacksForMax( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
						else
						{
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacksForMax( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMTallSle"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMCombo"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMComboLong"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMSle"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMComboWithUnit"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMSle_Density"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMTallCombo"||udGroupBox0_wca_Blocking_Distance_from.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							udGroupBox0_wca_Blocking_Distance_from.AppClassName = clsStr;
							udGroupBox0_wca_Blocking_Distance_from.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacks( udGroupBox0_wca_Blocking_Distance_from );
							}
						}
						else
						{
							cfgBaseParam9 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_Blocking_Distance_from.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_Blocking_Distance_from.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam9 != null)
							{
								cfgBaseParam9.RegisterCallBacks(udGroupBox0_wca_Blocking_Distance_from);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						udGroupBox0_wca_Blocking_Distance_from.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Shows the tips of the parameter found for the reused Blocking_Distance pair.
				if(cfgBaseParam9 != null)
				{
					udGroupBox0_wca_Blocking_Distance_from.SetLongToolTipText(cfgBaseParam9.LongTip);
					udGroupBox0_wca_Blocking_Distance_from.SetShortTipText(cfgBaseParam9.ShortTip);
				}
				// Moves to index 10, the last entry in both arrays.
				i++;
				// Label for the upper limit of Blocking_Distance.
				udGroupBox0_st_wca_Blocking_Distance_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Blocking_Distance_to.StringId);
				BaseConfigParam cfgBaseParam10 = null;

				// Index 10 is "Max", so the Max branch handles the last row.
				if (validValueTypeArray [i] == "DefaultValue")
				{
					if ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacksForDefault( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
						else
						{
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacksForDefault( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Range")
				{
					if  ( ClassNameAttribValue != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacksForRange( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
						else
						{
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacksForRange( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Min")
				{
					if (ClassNameAttribValue  != null )
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacksForMin( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
						else
						{
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacksForMin( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
					}
				}
				else if (validValueTypeArray [i] == "Max")
				{
					// Still the pair from index 8; nothing after it resolved a new one.
					if (ClassNameAttribValue != null)
					{
						if (_IsWizardChild)
						{
							// In a wizard the upper limit is read from the _Setup class, matching
							// the from row.
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							if  ( cfgBaseParam10 != null)
							{
								// Registers the Max callbacks, completing the lower/upper pair for
								// Blocking_Distance.
								cfgBaseParam10.RegisterCallBacksForMax( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
						else
						{
							// Outside a wizard the upper limit comes from the base class field.
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacksForMax( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMTallSle"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMCombo"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMComboLong"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMSle"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMComboWithUnit"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMSle_Density"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMSle_LongUnit"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMSleApplicationMode"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMTallCombo"||udGroupBox0_wca_Blocking_Distance_to.thisType == "DTMTallSle_LongUnit")
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					ClassNameAttribValue = Constants.resolve (classAttribArray [i]);

					if (ClassNameAttribValue[0] != "" && ClassNameAttribValue[0]  != null && ClassNameAttribValue[0]  != string.Empty &&  ClassNameAttribValue[1]  != "" && ClassNameAttribValue[1]  != null && ClassNameAttribValue[1]  != string.Empty)
					{
						if (_IsWizardChild)
						{
							string clsStr = ClassNameAttribValue [0] + "_Setup";
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(clsStr,ClassNameAttribValue [1]);
							udGroupBox0_wca_Blocking_Distance_to.AppClassName = clsStr;
							udGroupBox0_wca_Blocking_Distance_to.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacks( udGroupBox0_wca_Blocking_Distance_to );
							}
						}
						else
						{
							cfgBaseParam10 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassNameAttribValue [0],ClassNameAttribValue [1]);
							udGroupBox0_wca_Blocking_Distance_to.AppClassName = ClassNameAttribValue [0];
							udGroupBox0_wca_Blocking_Distance_to.AppFieldName = ClassNameAttribValue [1];
							if  ( cfgBaseParam10 != null)
							{
								cfgBaseParam10.RegisterCallBacks(udGroupBox0_wca_Blocking_Distance_to);
							}
						}
					}
					else if (validValueTypeArray [i] != "" && validValueTypeArray [i]  != string.Empty && validValueTypeArray [i]  != null)
					{
						udGroupBox0_wca_Blocking_Distance_to.SetControlValue(null, validValueTypeArray [i]);
					}
				}
				// Copies the upper-limit parameter's tips when the lookup found one.
				if(cfgBaseParam10 != null)
				{
					udGroupBox0_wca_Blocking_Distance_to.SetLongToolTipText(cfgBaseParam10.LongTip);
					udGroupBox0_wca_Blocking_Distance_to.SetShortTipText(cfgBaseParam10.ShortTip);
				}
				// Leaves i at 11, one past the end of both arrays. Any block added after this one
				// must first extend both arrays, or reading validValueTypeArray[i] throws
				// IndexOutOfRangeException.
				i++;
			}
			// Runs whether or not a parent window exists, and after all eleven blocks, so it
			// always comes after any labels, bindings and tooltips set above.
			UpdateForUserLevel();
		}
        #endregion Member Functions
    }
}
