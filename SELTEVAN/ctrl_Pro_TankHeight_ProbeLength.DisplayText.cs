/*
 * Binds six numeric-entry controls on a tank-height and probe-length panel to configuration fields
 * each time the display text is refreshed. Each control gets its caption from the string table. It
 * then gets a field looked up in the parent window by resolving its entry in controlValues, with
 * "_Setup" appended to the class name when the panel is a wizard child. The TankHeight and
 * ProbeLength controls register for the field's general callbacks. Each "_from" and "_to" control
 * reuses its main control's entry and registers only for that field's Min or Max callbacks, as the
 * parallel attribType array selects. The index i and the values array are the only shared state,
 * and they must stay in step with both arrays.
 */
using System;
using com.obdavio.dtmgen.DTMOm;
using System.Reflection.Emit;
using com.obdavio.dtmgen.csguilib;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;



namespace SELTEVAN
{
	public partial class ctrl_Pro_TankHeight_ProbeLength : com.obdavio.dtmgen.csguilib.UdBase
	{
	
		/// <summary>
		/// Refreshes captions, help keyword, field bindings and tooltips for six controls, in the
		/// fixed order TankHeight, its from and to, ProbeLength, its from and to. Every lookup and
		/// help-keyword call goes through getWindowParent(), so all of that work sits inside the
		/// parent check. Callbacks are cleared first on each call and then registered again.
		/// UpdateForUserLevel runs at the end either way.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// The cast to WinBase does not change the null test. A null parent skips every binding
			// step below and leaves the controls with whatever text, names and registrations they
			// already had.
			if ((com.obdavio.dtmgen.csguilib.WinBase) this.getWindowParent() != null)
			{
				// UNREGISTER ALL THE FUNCTIONS
				UnRegisterCallBacks();
				
				// i walks both arrays together. It names the controlValues and attribType entries
				// for the control being bound, and it is bumped by one after each of the six
				// blocks, ending at 6. UnRegisterCallBacks above runs before any registration
				// below, so the clearing cannot undo the new bindings.
				int i = 0;
				// One entry per control, in block order. Entries 0 and 3 name the TankHeight and
				// Probe_Length fields. The "::" entries at 1, 2, 4 and 5 belong to the from/to
				// controls, which take the Min or Max branch and bind through the entry one or two
				// places earlier instead of their own.
				string[] controlValues = 
				{
					"ConfigData::TankHeight", "::", "::",
					"ConfigData::Probe_Length", "::", "::"
				};
				// Parallel to controlValues. An empty string sends a control down the final else
				// branch, where it binds to its own resolved field. "Min" and "Max" make the
				// control listen only to that bound of the field held in values. Example:
				// attribType[1] is "Min", so the TankHeight from control registers with
				// RegisterCallBacksForMin on the TankHeight field.
				string[] attribType = { "", "Min", "Max", "", "Min", "Max" };
 
				// i is set back to 0, so control 0 reads controlValues[0] and attribType[0].
				// values starts null here. Control 0 does not rely on it, because its empty
				// attribType sends it to the else branch, where values is resolved afresh.
				i = 0;
				string[] values=null;
				
				
				// Caption labels hold a string-table id, and their visible text is looked up
				// through GlobalHashTable on every refresh. A label therefore shows whatever that
				// id maps to at the time of this call.
				this.udGroupBox0_st_wca_TankHeight.Text  = GlobalHashTable.GetString(this.udGroupBox0_st_wca_TankHeight.StringId) ;

				// Stays null unless one of the lookups below finds a field. The tooltip step after
				// the branch chain reads it, so a missing field leaves this control's tips as they
				// were.
				BaseConfigParam thisField = null;
				
				// The chain compares attribType[i] with four attribute names using exact,
				// case-sensitive string equality. Any other value, including the empty string of
				// control 0, falls through to the final else.
				if (attribType[i] == "DefaultValue")
				{
					if (values!=null) 
					{
						// Each attribute branch follows one pattern. With a resolved pair, a
						// wizard child looks the field up under values[0] + "_Setup", otherwise
						// under values[0]. A field that is found takes this control as a listener
						// for just that attribute.
						if (this._IsWizardChild)
						{
							string appclassname3 = values[0] + "_Setup";
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname3, values[1]);
							if (thisField != null)
							{
								thisField.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_TankHeight);
							}
						}
						else
						{
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField != null)
							{
								thisField.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_TankHeight);
							}
						}
					}
				}
				else if (attribType[i] == "Range")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string appClass = values[0] + "_Setup";
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass, values[1]);
							if (thisField != null)
							{
								thisField.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_TankHeight);
							}
						}
						else
						{
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField != null)
							{
								thisField.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_TankHeight);
							}
						}
					}
				}
				else if (attribType[i] == "Min")
				{
					// Every attribute branch first checks values. values is still null at this
					// point for control 0, so if attribType[0] were "Min", nothing would be looked
					// up or registered.
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string setupclassName = values[0] + "_Setup";
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(setupclassName, values[1]);
							if (thisField != null)
							{
								thisField.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_TankHeight);
							}
						}
						else
						{
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField != null)
							{
								thisField.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_TankHeight);
							}
						}
					}
				}
				else if (attribType[i] == "Max")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string clsname = values[0] + "_Setup";
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(clsname, values[1]);
							if (thisField != null) thisField.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_TankHeight);
						}
						else
						{
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField != null)
							{
								thisField.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_TankHeight);
							}
						}
					}
				}
				else
				{
					// The help keyword is set only for these control types. It comes from the
					// screen title looked up in GlobalHashTable, not from the field, so every
					// listed control on this panel sets the same keyword.
					if( (this.udGroupBox0_wca_TankHeight.thisType == "DTMTallSle") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMCombo") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMComboLong") || 
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMSle") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMComboWithUnit") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMSle_Density") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMSleApplicationMode") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMTallCombo") ||
						(this.udGroupBox0_wca_TankHeight.thisType == "DTMTallSle_LongUnit")		)
					{
						this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
					}
					// values[0] is used as the class name and values[1] as the field name in the
					// lookups below. For control 0 they come from controlValues[0].
					values = Constants.resolve(controlValues[i]);
					// Both parts must be non-null and non-empty; comparing with "" and with
					// String.Empty tests the same thing. If either part is empty, no lookup is
					// made, AppClassName and AppFieldName keep their earlier values, and thisField
					// stays null.
					if (values[0] != "" && values[0] != null && values[0] != String.Empty &&
						values[1] != "" && values[1] != null && values[1] != String.Empty)
					{
						// As a wizard child, the panel reads the class with "_Setup" appended and
						// stores that same suffixed name in AppClassName, so the control and the
						// lookup name the same class. Example: class name C becomes C_Setup in
						// both places.
						if (this._IsWizardChild)
						{
							string appclassname2 = values[0] + "_Setup";
							// The result of retrieveFieldFirstLevel is cast to BaseConfigParam. A
							// null result passes through as null, but a non-null object of another
							// type would throw InvalidCastException.
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname2, values[1]);
							// AppClassName and AppFieldName are set even when the lookup returned
							// null, so the control still carries the names it was meant to bind
							// to.
							this.udGroupBox0_wca_TankHeight.AppClassName = appclassname2;
							this.udGroupBox0_wca_TankHeight.AppFieldName = values[1];
							// RegisterCallBacks, with no attribute suffix, is the general
							// registration used by the main controls. The from/to controls use the
							// Min or Max registrations instead.
							if (thisField != null) thisField.RegisterCallBacks(this.udGroupBox0_wca_TankHeight);
						}
						else
						{
							thisField = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							this.udGroupBox0_wca_TankHeight.AppClassName = values[0];
							this.udGroupBox0_wca_TankHeight.AppFieldName = values[1];
							if (thisField != null) thisField.RegisterCallBacks(this.udGroupBox0_wca_TankHeight);
						}
					}
					else if (attribType[i] != "" && attribType[i] != String.Empty && attribType[i] != null)
					{
						// Reached only when resolve gave no usable pair. A non-empty attribute
						// name is then handed to the control with a null value. For control 0 the
						// attribute is empty, so nothing happens here.
						this.udGroupBox0_wca_TankHeight.SetControlValue(null, attribType[i]);
					}
				}
				// Tips are copied from the field found in whichever branch ran, long tip first and
				// short tip second.
				if (thisField != null)
				{
					this.udGroupBox0_wca_TankHeight.SetLongToolTipText(((BaseConfigParam)thisField).LongTip);
					this.udGroupBox0_wca_TankHeight.SetShortTipText(((BaseConfigParam)thisField).ShortTip);
				}
				// i is now 1, pointing at the TankHeight from control.
				i += 1; // CONTROL NO 1
 
				// i - 1 is 0 here, so the from control resolves the TankHeight entry rather than
				// its own "::" entry. The Min branch below then binds to the same class and field
				// names as control 0.
				values = Constants.resolve(controlValues[i - 1]);
				
				
				// Each of the six blocks sets its own caption label before binding, so a caption
				// is refreshed even when that block's lookup finds no field.
				this.udGroupBox0_st_wca_TankHeight_from.Text  = GlobalHashTable.GetString(this.udGroupBox0_st_wca_TankHeight_from.StringId) ;

				// Each block has its own field variable. A failed lookup here therefore cannot
				// pick up tooltips from control 0's field.
				BaseConfigParam thisField1 = null;
				
				// attribType[1] is "Min", so in this block only the Min branch of the chain runs.
				if (attribType[i] == "DefaultValue")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname7 = values[0] + "_Setup";
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname7, values[1]);
							if (thisField1 != null)
							{
								thisField1.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField1 != null)
							{
								thisField1.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_TankHeight_from);
							}
						}
					}
				}
				else if (attribType[i] == "Range")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname6 = values[0] + "_Setup";
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname6, values[1]);
							if (thisField1 != null)
							{
								thisField1.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField1 != null)
							{
								thisField1.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_TankHeight_from);
							}
						}
					}
				}
				else if (attribType[i] == "Min")
				{
					if (values!=null) 
					{
						// The "_Setup" suffix matches the one control 0 used in wizard mode, so
						// both controls name the same class and field in either mode.
						if (this._IsWizardChild)

						{
							string appclassname5 = values[0] + "_Setup";
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname5, values[1]);
							if (thisField1 != null)
							{
								// Registers the from control only for the minimum of the
								// TankHeight field. Unlike control 0, this branch does not set
								// AppClassName or AppFieldName.
								thisField1.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField1 != null)
							{
								thisField1.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_TankHeight_from);
							}
						}
					}
				}
				else if (attribType[i] == "Max")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname4 = values[0] + "_Setup";
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname4, values[1]);
							if (thisField1 != null)
							{
								thisField1.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField1 != null)
							{
								thisField1.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_TankHeight_from);
							}
						}
					}
				}
				else
				{
					if( (this.udGroupBox0_wca_TankHeight_from.thisType == "DTMTallSle") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMCombo") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMComboLong") || 
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMSle") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMComboWithUnit") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMSle_Density") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMSleApplicationMode") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMTallCombo") ||
						(this.udGroupBox0_wca_TankHeight_from.thisType == "DTMTallSle_LongUnit")		)
					{
						this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
					}
					values = Constants.resolve(controlValues[i]);
					if (values[0] != "" && values[0] != null && values[0] != String.Empty &&
						values[1] != "" && values[1] != null && values[1] != String.Empty)
					{
						if (this._IsWizardChild)

						{
							string appclassname8 = values[0] + "_Setup";
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname8, values[1]);
							this.udGroupBox0_wca_TankHeight_from.AppClassName = appclassname8;
							this.udGroupBox0_wca_TankHeight_from.AppFieldName = values[1];
							if (thisField1 != null) thisField1.RegisterCallBacks(this.udGroupBox0_wca_TankHeight_from);
						}
						else
						{
							thisField1 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							this.udGroupBox0_wca_TankHeight_from.AppClassName = values[0];
							this.udGroupBox0_wca_TankHeight_from.AppFieldName = values[1];
							if (thisField1 != null) thisField1.RegisterCallBacks(this.udGroupBox0_wca_TankHeight_from);
						}
					}
					else if (attribType[i] != "" && attribType[i] != String.Empty && attribType[i] != null)
					{
						this.udGroupBox0_wca_TankHeight_from.SetControlValue(null, attribType[i]);
					}
				}
				// The from control's tips come from the TankHeight field itself, so it shows the
				// same long and short tips as the main control.
				if (thisField1 != null)
				{
					this.udGroupBox0_wca_TankHeight_from.SetLongToolTipText(((BaseConfigParam)thisField1).LongTip);
					this.udGroupBox0_wca_TankHeight_from.SetShortTipText(((BaseConfigParam)thisField1).ShortTip);
				}
				// i is now 2, pointing at the TankHeight to control.
				i += 1; // CONTROL NO 2
 
				// i - 2 is 0 again, so the to control also resolves the TankHeight entry and binds
				// to the same field as the two controls before it.
				values = Constants.resolve(controlValues[i - 2]);
				
				
				this.udGroupBox0_st_wca_TankHeight_to.Text  = GlobalHashTable.GetString(this.udGroupBox0_st_wca_TankHeight_to.StringId) ;

				BaseConfigParam thisField2 = null;
				
				// attribType[2] is "Max", so in this block only the Max branch runs.
				if (attribType[i] == "DefaultValue")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string appclassname11 = values[0] + "_Setup";
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname11, values[1]);
							if (thisField2 != null) thisField2.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_TankHeight_to);
						}
						else
						{
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField2 != null) thisField2.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_TankHeight_to);
						}
					}
				}
				else if (attribType[i] == "Range")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string appclassname10 = values[0] + "_Setup";
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname10, values[1]);
							if (thisField2 != null) thisField2.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_TankHeight_to);
						}
						else
						{
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField2 != null) thisField2.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_TankHeight_to);
						}
					}
				}
				else if (attribType[i] == "Min")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string appclassname9 = values[0] + "_Setup";
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname9, values[1]);
							if (thisField2 != null) thisField2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_TankHeight_to);
						}
						else
						{
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField2 != null) thisField2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_TankHeight_to);
						}
					}
				}
				else if (attribType[i] == "Max")
				{
					if (values!=null) 
					{
						// In wizard mode the lookup again uses the "_Setup" class name, so the to
						// control tracks the same field as its main control.
						if (this._IsWizardChild)
						{
							string appclassname12 = values[0] + "_Setup";
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname12, values[1]);
							// The to control listens only for the maximum of the TankHeight field.
							// Together with block 1, the field's bounds feed the two range
							// controls.
							if (thisField2 != null) thisField2.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_TankHeight_to);
						}
						else
						{
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField2 != null) thisField2.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_TankHeight_to);
						}
					}
				}
				else
				{
					if( (this.udGroupBox0_wca_TankHeight_to.thisType == "DTMTallSle") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMCombo") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMComboLong") || 
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMSle") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMComboWithUnit") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_Density") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMSleApplicationMode") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMTallCombo") ||
						(this.udGroupBox0_wca_TankHeight_to.thisType == "DTMTallSle_LongUnit")		)
					{
						this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
					}
					values = Constants.resolve(controlValues[i]);
					if (values[0] != "" && values[0] != null && values[0] != String.Empty &&
						values[1] != "" && values[1] != null && values[1] != String.Empty)
					{
						if (this._IsWizardChild)
						{
							string appclassname13 = values[0] + "_Setup";
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname13, values[1]);
							this.udGroupBox0_wca_TankHeight_to.AppClassName = appclassname13;
							this.udGroupBox0_wca_TankHeight_to.AppFieldName = values[1];
							if (thisField2 != null) thisField2.RegisterCallBacks(this.udGroupBox0_wca_TankHeight_to);
						}
						else
						{
							thisField2 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							this.udGroupBox0_wca_TankHeight_to.AppClassName = values[0];
							this.udGroupBox0_wca_TankHeight_to.AppFieldName = values[1];
							if (thisField2 != null) thisField2.RegisterCallBacks(this.udGroupBox0_wca_TankHeight_to);
						}
					}
					else if (attribType[i] != "" && attribType[i] != String.Empty && attribType[i] != null)
					{
						this.udGroupBox0_wca_TankHeight_to.SetControlValue(null, attribType[i]);
					}
				}
				// A to control whose field was not found keeps its earlier tips.
				if (thisField2 != null)
				{
					this.udGroupBox0_wca_TankHeight_to.SetLongToolTipText(((BaseConfigParam)thisField2).LongTip);
					this.udGroupBox0_wca_TankHeight_to.SetShortTipText(((BaseConfigParam)thisField2).ShortTip);
				}
				// i is now 3, pointing at the ProbeLength control.
				i += 1; // CONTROL NO 3
 
				// values is cleared because the ProbeLength control resolves its own entry in the
				// else branch. The TankHeight pair left over from block 2 is not carried into this
				// block.
				values=null;
				
				
				// The ProbeLength group starts here and repeats the TankHeight pattern with
				// indices 3, 4 and 5.
				this.udGroupBox0_st_wca_ProbeLength.Text  = GlobalHashTable.GetString(this.udGroupBox0_st_wca_ProbeLength.StringId) ;

				BaseConfigParam thisField3 = null;
				
				// attribType[3] is empty, so the ProbeLength control goes to the final else, like
				// control 0.
				if (attribType[i] == "DefaultValue")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname15 = values[0] + "_Setup";
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname15, values[1]);
							if (thisField3 != null)
							{
								thisField3.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField3 != null)
							{
								thisField3.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_ProbeLength);
							}
						}
					}
				}
				else if (attribType[i] == "Range")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname14 = values[0] + "_Setup";
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname14, values[1]);
							if (thisField3 != null)
							{
								thisField3.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField3 != null)
							{
								thisField3.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_ProbeLength);
							}
						}
					}
				}
				else if (attribType[i] == "Min")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname17 = values[0] + "_Setup";
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname17, values[1]);
							if (thisField3 != null)
							{
								thisField3.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField3 != null)
							{
								thisField3.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_ProbeLength);
							}
						}
					}
				}
				else if (attribType[i] == "Max")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string appclassname16 = values[0] + "_Setup";
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname16, values[1]);
							if (thisField3 != null)
							{
								thisField3.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField3 != null)
							{
								thisField3.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_ProbeLength);
							}
						}
					}
				}
				else
				{
					// The same type list as for TankHeight is checked. If both main controls
					// match, the keyword is set twice with the same screen title.
					if( (this.udGroupBox0_wca_ProbeLength.thisType == "DTMTallSle") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMCombo") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMComboLong") || 
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMSle") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMComboWithUnit") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMSle_Density") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMSleApplicationMode") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMTallCombo") ||
						(this.udGroupBox0_wca_ProbeLength.thisType == "DTMTallSle_LongUnit")		)
					{
						this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
					}
					// controlValues[3] is the Probe_Length entry. Its resolved class and field
					// become this control's AppClassName and AppFieldName.
					values = Constants.resolve(controlValues[i]);
					// An empty class or field part leaves the ProbeLength control unbound and
					// thisField3 null, so its tips are not updated below.
					if (values[0] != "" && values[0] != null && values[0] != String.Empty &&
						values[1] != "" && values[1] != null && values[1] != String.Empty)
					{
						// As with control 0, the suffixed class name is both looked up and stored,
						// so a wizard child binds to the setup variant of the class.
						if (this._IsWizardChild)
						{
							string appclassname18 = values[0] + "_Setup";
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname18, values[1]);
							this.udGroupBox0_wca_ProbeLength.AppClassName = appclassname18;
							this.udGroupBox0_wca_ProbeLength.AppFieldName = values[1];
							if (thisField3 != null) thisField3.RegisterCallBacks(this.udGroupBox0_wca_ProbeLength);
						}
						else
						{
							thisField3 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							this.udGroupBox0_wca_ProbeLength.AppClassName = values[0];
							this.udGroupBox0_wca_ProbeLength.AppFieldName = values[1];
							if (thisField3 != null) thisField3.RegisterCallBacks(this.udGroupBox0_wca_ProbeLength);
						}
					}
					else if (attribType[i] != "" && attribType[i] != String.Empty && attribType[i] != null)
					{
						this.udGroupBox0_wca_ProbeLength.SetControlValue(null, attribType[i]);
					}
				}
				// Tips for the ProbeLength control come from the Probe_Length field when it was
				// found.
				if (thisField3 != null)
				{
					this.udGroupBox0_wca_ProbeLength.SetLongToolTipText(((BaseConfigParam)thisField3).LongTip);
					this.udGroupBox0_wca_ProbeLength.SetShortTipText(((BaseConfigParam)thisField3).ShortTip);
				}
				// i is now 4, pointing at the ProbeLength from control.
				i += 1; // CONTROL NO 4
 
				// i - 1 is 3, so the from control resolves the Probe_Length entry instead of its
				// own "::" entry at index 4.
				values = Constants.resolve(controlValues[i - 1]);
				
				
				this.udGroupBox0_st_wca_ProbeLength_from.Text  = GlobalHashTable.GetString(this.udGroupBox0_st_wca_ProbeLength_from.StringId) ;

				// Held separately from thisField3, so this block's tips depend only on its own
				// lookup.
				BaseConfigParam thisField4 = null;
				
				// attribType[4] is "Min", so only the Min branch runs for this block.
				if (attribType[i] == "DefaultValue")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname22 = values[0] + "_Setup";
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname22, values[1]);
							if (thisField4 != null)
							{
								thisField4.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField4 != null)
							{
								thisField4.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_ProbeLength_from);
							}
						}
					}
				}
				else if (attribType[i] == "Range")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname21 = values[0] + "_Setup";
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname21, values[1]);
							if (thisField4 != null)
							{
								thisField4.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField4 != null)
							{
								thisField4.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_ProbeLength_from);
							}
						}
					}
				}
				else if (attribType[i] == "Min")
				{
					if (values!=null) 
					{
						// The wizard-mode suffix keeps this lookup on the same class name the
						// ProbeLength control used.
						if (this._IsWizardChild)

						{
							string appclassname20 = values[0] + "_Setup";
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname20, values[1]);
							if (thisField4 != null)
							{
								// Registers the from control for the minimum of the Probe_Length
								// field. AppClassName and AppFieldName are not set in this branch.
								thisField4.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField4 != null)
							{
								thisField4.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_ProbeLength_from);
							}
						}
					}
				}
				else if (attribType[i] == "Max")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname19 = values[0] + "_Setup";
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname19, values[1]);
							if (thisField4 != null)
							{
								thisField4.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField4 != null)
							{
								thisField4.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_ProbeLength_from);
							}
						}
					}
				}
				else
				{
					if( (this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMTallSle") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMCombo") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMComboLong") || 
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMComboWithUnit") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle_Density") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMSleApplicationMode") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMTallCombo") ||
						(this.udGroupBox0_wca_ProbeLength_from.thisType == "DTMTallSle_LongUnit")		)
					{
						this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
					}
					values = Constants.resolve(controlValues[i]);
					if (values[0] != "" && values[0] != null && values[0] != String.Empty &&
						values[1] != "" && values[1] != null && values[1] != String.Empty)
					{
						if (this._IsWizardChild)

						{
							string appclassname23 = values[0] + "_Setup";
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname23, values[1]);
							this.udGroupBox0_wca_ProbeLength_from.AppClassName = appclassname23;
							this.udGroupBox0_wca_ProbeLength_from.AppFieldName = values[1];
							if (thisField4 != null) thisField4.RegisterCallBacks(this.udGroupBox0_wca_ProbeLength_from);
						}
						else
						{
							thisField4 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							this.udGroupBox0_wca_ProbeLength_from.AppClassName = values[0];
							this.udGroupBox0_wca_ProbeLength_from.AppFieldName = values[1];
							if (thisField4 != null) thisField4.RegisterCallBacks(this.udGroupBox0_wca_ProbeLength_from);
						}
					}
					else if (attribType[i] != "" && attribType[i] != String.Empty && attribType[i] != null)
					{
						this.udGroupBox0_wca_ProbeLength_from.SetControlValue(null, attribType[i]);
					}
				}
				// The from control shows the Probe_Length field's tips.
				if (thisField4 != null)
				{
					this.udGroupBox0_wca_ProbeLength_from.SetLongToolTipText(((BaseConfigParam)thisField4).LongTip);
					this.udGroupBox0_wca_ProbeLength_from.SetShortTipText(((BaseConfigParam)thisField4).ShortTip);
				}
				// i is now 5, pointing at the ProbeLength to control.
				i += 1; // CONTROL NO 5
 
				// i - 2 is 3, so the to control also resolves the Probe_Length entry.
				values = Constants.resolve(controlValues[i - 2]);
				
				
				this.udGroupBox0_st_wca_ProbeLength_to.Text  = GlobalHashTable.GetString(this.udGroupBox0_st_wca_ProbeLength_to.StringId) ;

				BaseConfigParam thisField5 = null;
				
				// attribType[5] is "Max", so only the Max branch runs for this block.
				if (attribType[i] == "DefaultValue")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)

						{
							string appclassname26 = values[0] + "_Setup";
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname26, values[1]);
							if (thisField5 != null) thisField5.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_ProbeLength_to);
						}
						else
						{
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField5 != null) thisField5.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_ProbeLength_to);
						}
					}
				}
				else if (attribType[i] == "Range")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string appclassname25 = values[0] + "_Setup";
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname25, values[1]);
							if (thisField5 != null) thisField5.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_ProbeLength_to);
						}
						else
						{
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField5 != null) thisField5.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_ProbeLength_to);
						}
					}
				}
				else if (attribType[i] == "Min")
				{
					if (values!=null) 
					{
						if (this._IsWizardChild)
						{
							string appclassname24 = values[0] + "_Setup";
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname24, values[1]);
							if (thisField5 != null) thisField5.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_ProbeLength_to);
						}
						else
						{
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField5 != null) thisField5.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_ProbeLength_to);
						}
					}
				}
				else if (attribType[i] == "Max")
				{
					if (values!=null) 
					{
						// A wizard child looks up the "_Setup" class, matching the other two
						// ProbeLength controls.
						if (this._IsWizardChild)
						{
							string appclassname27 = values[0] + "_Setup";
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname27, values[1]);
							// The to control listens only for the maximum of the Probe_Length
							// field, completing the from/to pair for probe length.
							if (thisField5 != null) thisField5.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_ProbeLength_to);
						}
						else
						{
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							if (thisField5 != null) thisField5.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_ProbeLength_to);
						}
					}
				}
				else
				{
					if( (this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMTallSle") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMCombo") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMComboLong") || 
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMComboWithUnit") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle_Density") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle_LongUnit") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMSleApplicationMode") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMTallCombo") ||
						(this.udGroupBox0_wca_ProbeLength_to.thisType == "DTMTallSle_LongUnit")		)
					{
						this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
					}
					values = Constants.resolve(controlValues[i]);
					if (values[0] != "" && values[0] != null && values[0] != String.Empty &&
						values[1] != "" && values[1] != null && values[1] != String.Empty)
					{
						if (this._IsWizardChild)

						{
							string appclassname28 = values[0] + "_Setup";
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appclassname28, values[1]);
							this.udGroupBox0_wca_ProbeLength_to.AppClassName = appclassname28;
							this.udGroupBox0_wca_ProbeLength_to.AppFieldName = values[1];
							if (thisField5 != null) thisField5.RegisterCallBacks(this.udGroupBox0_wca_ProbeLength_to);
						}
						else
						{
							thisField5 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(values[0], values[1]);
							this.udGroupBox0_wca_ProbeLength_to.AppClassName = values[0];
							this.udGroupBox0_wca_ProbeLength_to.AppFieldName = values[1];
							if (thisField5 != null) thisField5.RegisterCallBacks(this.udGroupBox0_wca_ProbeLength_to);
						}
					}
					else if (attribType[i] != "" && attribType[i] != String.Empty && attribType[i] != null)
					{
						this.udGroupBox0_wca_ProbeLength_to.SetControlValue(null, attribType[i]);
					}
				}
				// The to control's tips come from the Probe_Length field when it was found.
				if (thisField5 != null)
				{
					this.udGroupBox0_wca_ProbeLength_to.SetLongToolTipText(((BaseConfigParam)thisField5).LongTip);
					this.udGroupBox0_wca_ProbeLength_to.SetShortTipText(((BaseConfigParam)thisField5).ShortTip);
				}
				// i is now 6, the length of both arrays. A seventh block would need a new entry in
				// each array, placed so that the i, i - 1 and i - 2 offsets still land on the
				// intended entries.
				i += 1; // CONTROL NO 6
			} // ending zeroeth if

			// Runs outside the parent check, so it is called even when nothing was bound. Because
			// it comes after the bindings, whatever it changes on the controls is applied on top
			// of them.
			UpdateForUserLevel() ;
		}
	
	}
	
	
}
