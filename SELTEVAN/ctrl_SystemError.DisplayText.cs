/*
 * Rebinds the six controls of group box 0 in ctrl_SystemError to configuration parameters that are
 * looked up through the parent window. UpdateDisplayText does the binding only when
 * getWindowParent() returns a parent. It first calls UnRegisterCallBacks, then walks two parallel
 * tables, controls and controlRefInfo, with one shared index, eachControl, running one
 * hand-written block per control in a fixed order. Each block resolves an id into a class and
 * field pair, fetches a BaseConfigParam, registers the control's callbacks on it and copies the
 * parameter's tooltips. In wizard mode the class name gets a "_Setup" suffix. Caption labels are
 * filled from GlobalHashTable, and UpdateForUserLevel runs at the end whether or not a parent
 * exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_SystemError.
	/// </summary>
	public partial class ctrl_SystemError : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Each block below reads the table entries at eachControl, and the increment after it
		/// moves on to the next slot. Block n therefore uses entry n, so the blocks must stay in
		/// the same order as the table slots.
		/// </summary>
		public override void UpdateDisplayText ()
		{
            // With no parent window there is nowhere to look parameters up, so the whole rebinding
            // is skipped and only the user-level update at the end runs.
            if (getWindowParent() != null)
            {
                // Comes before every Register call in this method, so it cannot undo any of the
                // registrations this run makes.
                UnRegisterCallBacks();

			// Block cursor: 0 is Display_Unit_Label, 1 Length_Unit, 2 Length_Unit_Buffer, 3
			// DevVolumeUnit, 4 DevVolumeUnit_Buffer, 5 DevMassUnit.
			int eachControl = 0;
					
			// One id per control, in block order: even slots hold "::" and odd slots hold
			// ConfigData ids. For example, slot 1, "ConfigData::OverfillBit", is what the
			// Length_Unit block resolves.
			string[] controls;
			// Parallel to controls, with the same six slots. An entry of DefaultValue, Range, Min
			// or Max makes that block register the matching callback kind against the pair already
			// in resolvedValue. Any other non-empty text is written straight into the control when
			// its id does not resolve.
			string[] controlRefInfo;
		
			// Result of Constants.resolve, read as a class name at [0] and a field name at [1].
			// Only the final else branch of a block assigns it, so it carries over from one block
			// to the next, and the DefaultValue, Range, Min and Max branches depend on that.
			string[] resolvedValue;
			
			// Parameter found by the current block. It is reset to null before each block so that
			// a tooltip is never copied from the previous control's parameter.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = null;
		
			//controls to be displayed	
			controls = new string[] 
				{
				  "::", "ConfigData::OverfillBit",
				  "::", "ConfigData::LevelLostBit",
				  "::", "ConfigData::InterfaceLostBit"
				};
		
			//controls refernece used for retrieving values from configparam
			controlRefInfo = new string[] 
				{
					"",
					"",
					"",
					"",
					"",
					""
				};
			
			// Gives the first block a clean start: index 0, no resolved pair and no parameter.
			eachControl = 0;
			resolvedValue = null; //to be resolved and used for display.
			configParam = null;
		{
			// The four named branches never call resolve themselves; they reuse resolvedValue from
			// an earlier block. At index 0 it is still null, so any of them would register nothing
			// for this first control.
			if (controlRefInfo[eachControl] == "DefaultValue") 
			{
				// A null pair skips registration and leaves configParam null, so the tooltip step
				// at the end of the block is skipped as well.
				if (resolvedValue != null)
				{	//id == ::ConfigData::Parameter_X ...
					// Wizard pages look the field up on the "_Setup" form of the class; other
					// pages use the resolved class name as it is.
					if (_IsWizardChild)
					{
						// For example, a resolved class part of ConfigData becomes
						// ConfigData_Setup, while the field part is passed on unchanged.
						string controlClassName = resolvedValue[0] + "_Setup";
						// A null result passes through the cast and leaves configParam null; an
						// object of any other type would throw InvalidCastException here.
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							// Default-kind registration, chosen because controlRefInfo at this
							// index is DefaultValue.
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						// Same lookup as the wizard case, but with the unsuffixed class name.
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Display_Unit_Label);
						}

					}
				}
			}
			else if (controlRefInfo[eachControl] == "Range") 
			{
				// Like the DefaultValue branch, this one needs a pair resolved by an earlier block
				// and does nothing at index 0.
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						// Only the registration call differs from the DefaultValue branch; the
						// lookup is the same.
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							// Range-kind registration, picked by a controlRefInfo entry of Range.
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_Display_Unit_Label);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Min") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							// Min-kind registration against the parameter found from the
							// carried-over pair.
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_Display_Unit_Label);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Max") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							// Max-kind registration; like the other named kinds, it does not set
							// AppClassName or AppFieldName on the control.
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_Display_Unit_Label);
						}

					}
				}
			}
			else 
			{
				// Resolves controls[0], which is "::". Whether that yields two non-empty parts
				// decides whether the label is bound to a parameter or handled by the fallback
				// branch.
				resolvedValue = com.obdavio.dtmgen.csguilib.Constants.resolve(controls[eachControl]);
				
				// Both parts must be non-null and non-empty. For a null part the first test (null
				// != "") is true, so it is the null test that rejects it. A missing part skips the
				// lookup entirely.
				if ( resolvedValue[0] != "" && resolvedValue[0] != null && resolvedValue[0]!=string.Empty &&
					resolvedValue[1] != "" && resolvedValue[1] != null && resolvedValue[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						// The suffixed name is used both for the lookup and as the class stored on
						// the control, so the two stay consistent.
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						// AppClassName and AppFieldName are set even when the lookup returned
						// null, so the control keeps the target it was meant to bind to.
						udGroupBox0_wca_Display_Unit_Label.AppClassName = controlClassName;
						udGroupBox0_wca_Display_Unit_Label.AppFieldName = resolvedValue[1];
						//register sle's callBacks
						if (configParam != null)
						{
							// Plain registration, the only kind reached when controlRefInfo names
							// none of DefaultValue, Range, Min or Max.
							configParam.RegisterCallBacks(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						// Outside a wizard the stored class name is the resolved one with no
						// suffix, matching the lookup just made.
						udGroupBox0_wca_Display_Unit_Label.AppClassName = resolvedValue[0];
						udGroupBox0_wca_Display_Unit_Label.AppFieldName = resolvedValue[1];
						if (configParam != null)
						{
							configParam.RegisterCallBacks(udGroupBox0_wca_Display_Unit_Label);
						}

					}
				}
				else if (controlRefInfo[eachControl] != "" && controlRefInfo[eachControl] != string.Empty && controlRefInfo[eachControl] != null)
				{
					// Fallback when the id does not resolve: a non-empty controlRefInfo entry
					// becomes the displayed value with no parameter behind it. An empty entry
					// makes no call at all, so the control keeps its current value.
					udGroupBox0_wca_Display_Unit_Label.SetControlValue(null, controlRefInfo[eachControl]);//same as status(refer wca status line)
				}
			}

			// Tips come from whichever branch found a parameter; if none did, the control keeps
			// the tips it already had.
			if (configParam != null)
			{
				udGroupBox0_wca_Display_Unit_Label.SetLongToolTipText(configParam.LongTip);
				udGroupBox0_wca_Display_Unit_Label.SetShortTipText(configParam.ShortTip);
			}
		}
		//set  string
		eachControl++;
		// Caption for the Length_Unit row, looked up by the caption label's own StringId. The
		// value of eachControl, now 1, plays no part in it.
		udGroupBox0_st_wca_Length_Unit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Length_Unit.StringId);

		//fill in data for controls UdGroupBox0: wca_Length_Unit :DISPLAY
		configParam = null;
		{
			// Index 1: controls[1] is "ConfigData::OverfillBit", and this block's final else
			// branch resolves it for Length_Unit.
			if (controlRefInfo[eachControl] == "DefaultValue") 
			{
				// Here resolvedValue holds whatever block 0 resolved from "::", if anything. A
				// named branch would therefore tie Length_Unit to that earlier pair, not to
				// OverfillBit.
				if (resolvedValue != null)
				{	//id == ::ConfigData::Parameter_X ...
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						// The parameter is fetched again from the parent window, not reused from
						// block 0, so configParam only reflects this lookup.
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit);
						}

					}
				}
			}
			else if (controlRefInfo[eachControl] == "Range") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Min") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Max") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit);
						}

					}
				}
			}
			else 
			{
				// Only these control kinds set the help keyword, and the check runs before
				// resolve, so the keyword is set even if the id later fails to resolve.
				if (udGroupBox0_wca_Length_Unit.thisType == "DTMTallSle" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMCombo" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMComboLong" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMSle" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMComboWithUnit" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMSle_Density" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMSleApplicationMode" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMTallCombo" || 
					udGroupBox0_wca_Length_Unit.thisType == "DTMTallSle_LongUnit")
				{
					// Each of the three blocks that contain this check passes the same
					// _ScreenTitle lookup, so they all set the same keyword.
					getWindowParent().SetHelpKeyword(this,
						GlobalHashTable.GetString(_ScreenTitle));
				}
				// This assignment replaces the carried-over pair, so the next block's named
				// branches would see the OverfillBit result.
				resolvedValue = com.obdavio.dtmgen.csguilib.Constants.resolve(controls[eachControl]);
			
				if ( resolvedValue[0] != "" && resolvedValue[0] != null && resolvedValue[0]!=string.Empty &&
					resolvedValue[1] != "" && resolvedValue[1] != null && resolvedValue[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						// The target is stored before the null check, as in block 0.
						udGroupBox0_wca_Length_Unit.AppClassName = controlClassName;
						udGroupBox0_wca_Length_Unit.AppFieldName = resolvedValue[1];
						//register sle's callBacks
						if (configParam != null)
						{
							// Registers Length_Unit on the parameter found for OverfillBit.
							configParam.RegisterCallBacks(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						// Non-wizard target: the resolved class and field exactly as returned.
						udGroupBox0_wca_Length_Unit.AppClassName = resolvedValue[0];
						udGroupBox0_wca_Length_Unit.AppFieldName = resolvedValue[1];
						if (configParam != null)
						{
							configParam.RegisterCallBacks(udGroupBox0_wca_Length_Unit);
						}

					}
				}
				else if (controlRefInfo[eachControl] != "" && controlRefInfo[eachControl] != string.Empty && controlRefInfo[eachControl] != null)
				{
					// Reached only when the OverfillBit id yields an empty or null part.
					udGroupBox0_wca_Length_Unit.SetControlValue(null, controlRefInfo[eachControl]);//same as status(refer wca status line)
				}
			}

			// Tooltips for Length_Unit come only from the parameter found in this block, because
			// configParam was cleared just before it.
			if (configParam != null)
			{
				udGroupBox0_wca_Length_Unit.SetLongToolTipText(configParam.LongTip);
				udGroupBox0_wca_Length_Unit.SetShortTipText(configParam.ShortTip);
			}
		}
		//set  string
		eachControl++;

		//fill in data for controls UdGroupBox0: wca_Length_Unit_Buffer :DISPLAY
		configParam = null;
		{
			// Index 2, Length_Unit_Buffer; controls[2] is "::" again, and this row has no caption
			// to fill.
			if (controlRefInfo[eachControl] == "DefaultValue") 
			{
				// If the previous block resolved, resolvedValue still holds the OverfillBit pair
				// here, so a named branch would bind the buffer control to the same parameter as
				// Length_Unit.
				if (resolvedValue != null)
				{	//id == ::ConfigData::Parameter_X ...
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit_Buffer);
						}

					}
				}
			}
			else if (controlRefInfo[eachControl] == "Range") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Min") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Max") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit_Buffer);
						}

					}
				}
			}
			else 
			{
				// Replaces the OverfillBit pair with whatever "::" resolves to, before block 3
				// reads it.
				resolvedValue = com.obdavio.dtmgen.csguilib.Constants.resolve(controls[eachControl]);
			
				// The same two-part test as the other blocks; if it fails, the buffer control ends
				// up with no parameter and no new tooltip.
				if ( resolvedValue[0] != "" && resolvedValue[0] != null && resolvedValue[0]!=string.Empty &&
					resolvedValue[1] != "" && resolvedValue[1] != null && resolvedValue[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						// Even in wizard mode the field name is stored without any suffix; only
						// the class part changes.
						udGroupBox0_wca_Length_Unit_Buffer.AppClassName = controlClassName;
						udGroupBox0_wca_Length_Unit_Buffer.AppFieldName = resolvedValue[1];
						//register sle's callBacks
						if (configParam != null)
						{
							configParam.RegisterCallBacks(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						udGroupBox0_wca_Length_Unit_Buffer.AppClassName = resolvedValue[0];
						udGroupBox0_wca_Length_Unit_Buffer.AppFieldName = resolvedValue[1];
						if (configParam != null)
						{
							configParam.RegisterCallBacks(udGroupBox0_wca_Length_Unit_Buffer);
						}

					}
				}
				else if (controlRefInfo[eachControl] != "" && controlRefInfo[eachControl] != string.Empty && controlRefInfo[eachControl] != null)
				{
					// Direct text for the buffer control, used only if controlRefInfo[2] is
					// non-empty.
					udGroupBox0_wca_Length_Unit_Buffer.SetControlValue(null, controlRefInfo[eachControl]);//same as status(refer wca status line)
				}
			}

			// Copies the tips only from a parameter found in this block.
			if (configParam != null)
			{
				udGroupBox0_wca_Length_Unit_Buffer.SetLongToolTipText(configParam.LongTip);
				udGroupBox0_wca_Length_Unit_Buffer.SetShortTipText(configParam.ShortTip);
			}
		}
		//set  string
		eachControl++;
		// Caption for the DevVolumeUnit row, set just after the cursor moves to 3.
		udGroupBox0_st_wca_DevVolumeUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_DevVolumeUnit.StringId);

		//fill in data for controls UdGroupBox0: wca_DevVolumeUnit :DISPLAY
		configParam = null;
		{
			// Index 3: controls[3] is "ConfigData::LevelLostBit", which this block's final else
			// branch resolves for DevVolumeUnit.
			if (controlRefInfo[eachControl] == "DefaultValue") 
			{
				// The pair seen here is the one block 2 resolved from "::", if that block resolved
				// one.
				if (resolvedValue != null)
				{	//id == ::ConfigData::Parameter_X ...
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit);
						}

					}
				}
			}
			else if (controlRefInfo[eachControl] == "Range") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Min") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Max") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit);
						}

					}
				}
			}
			else 
			{
				// Same control-kind check as the Length_Unit block; it sets the help keyword
				// before this block's id is resolved.
				if (udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallSle" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMCombo" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMComboLong" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMComboWithUnit" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_Density" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSleApplicationMode" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallCombo" || 
					udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallSle_LongUnit")
				{
					getWindowParent().SetHelpKeyword(this,
						GlobalHashTable.GetString(_ScreenTitle));
				}
				// From here on resolvedValue holds the LevelLostBit result, and block 4 can reuse
				// it.
				resolvedValue = com.obdavio.dtmgen.csguilib.Constants.resolve(controls[eachControl]);
			
				if ( resolvedValue[0] != "" && resolvedValue[0] != null && resolvedValue[0]!=string.Empty &&
					resolvedValue[1] != "" && resolvedValue[1] != null && resolvedValue[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						// Wizard lookup for LevelLostBit on the suffixed class.
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						udGroupBox0_wca_DevVolumeUnit.AppClassName = controlClassName;
						udGroupBox0_wca_DevVolumeUnit.AppFieldName = resolvedValue[1];
						//register sle's callBacks
						if (configParam != null)
						{
							// Registers DevVolumeUnit on the LevelLostBit parameter.
							configParam.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						udGroupBox0_wca_DevVolumeUnit.AppClassName = resolvedValue[0];
						udGroupBox0_wca_DevVolumeUnit.AppFieldName = resolvedValue[1];
						if (configParam != null)
						{
							configParam.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit);
						}

					}
				}
				else if (controlRefInfo[eachControl] != "" && controlRefInfo[eachControl] != string.Empty && controlRefInfo[eachControl] != null)
				{
					// Direct text fallback, used only when LevelLostBit fails to resolve and
					// controlRefInfo[3] is non-empty.
					udGroupBox0_wca_DevVolumeUnit.SetControlValue(null, controlRefInfo[eachControl]);//same as status(refer wca status line)
				}
			}

			// Tips for DevVolumeUnit come from the LevelLostBit parameter when it was found.
			if (configParam != null)
			{
				udGroupBox0_wca_DevVolumeUnit.SetLongToolTipText(configParam.LongTip);
				udGroupBox0_wca_DevVolumeUnit.SetShortTipText(configParam.ShortTip);
			}
		}
		//set  string
		eachControl++;

		//fill in data for controls UdGroupBox0: wca_DevVolumeUnit_Buffer :DISPLAY
		configParam = null;
		{
			// Index 4, DevVolumeUnit_Buffer, with "::" in controls[4]. A named branch here would
			// reuse the LevelLostBit pair from block 3.
			if (controlRefInfo[eachControl] == "DefaultValue") 
			{
				if (resolvedValue != null)
				{	//id == ::ConfigData::Parameter_X ...
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}

					}
				}
			}
			else if (controlRefInfo[eachControl] == "Range") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Min") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Max") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}

					}
				}
			}
			else 
			{
				// Resolves "::" for the buffer and overwrites the LevelLostBit pair before block
				// 5.
				resolvedValue = com.obdavio.dtmgen.csguilib.Constants.resolve(controls[eachControl]);
			
				if ( resolvedValue[0] != "" && resolvedValue[0] != null && resolvedValue[0]!=string.Empty &&
					resolvedValue[1] != "" && resolvedValue[1] != null && resolvedValue[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						// As in the other wizard branches, the suffixed class is stored on the
						// control whether or not the lookup succeeded.
						udGroupBox0_wca_DevVolumeUnit_Buffer.AppClassName = controlClassName;
						udGroupBox0_wca_DevVolumeUnit_Buffer.AppFieldName = resolvedValue[1];
						//register sle's callBacks
						if (configParam != null)
						{
							configParam.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						udGroupBox0_wca_DevVolumeUnit_Buffer.AppClassName = resolvedValue[0];
						udGroupBox0_wca_DevVolumeUnit_Buffer.AppFieldName = resolvedValue[1];
						if (configParam != null)
						{
							configParam.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}

					}
				}
				else if (controlRefInfo[eachControl] != "" && controlRefInfo[eachControl] != string.Empty && controlRefInfo[eachControl] != null)
				{
					// Fallback for the buffer control when its id gives no usable pair.
					udGroupBox0_wca_DevVolumeUnit_Buffer.SetControlValue(null, controlRefInfo[eachControl]);//same as status(refer wca status line)
				}
			}

			if (configParam != null)
			{
				udGroupBox0_wca_DevVolumeUnit_Buffer.SetLongToolTipText(configParam.LongTip);
				udGroupBox0_wca_DevVolumeUnit_Buffer.SetShortTipText(configParam.ShortTip);
			}
		}
		//set  string
		eachControl++;
		// Caption for the DevMassUnit row, the last caption set in this method.
		udGroupBox0_st_wca_DevMassUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_DevMassUnit.StringId);

		//fill in data for controls UdGroupBox0: wca_DevMassUnit :DISPLAY
		configParam = null;
		{
			// Index 5, the last slot: controls[5] is "ConfigData::InterfaceLostBit". The increment
			// after this block leaves eachControl at 6, one past the end, and nothing reads it
			// after that.
			if (controlRefInfo[eachControl] == "DefaultValue") 
			{
				// A named branch here would use the pair block 4 resolved from "::".
				if (resolvedValue != null)
				{	//id == ::ConfigData::Parameter_X ...
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_DevMassUnit);
						}

					}
				}
			}
			else if (controlRefInfo[eachControl] == "Range") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_DevMassUnit);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Min") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_DevMassUnit);
						}
					}
				}
			}
			else if (controlRefInfo[eachControl] == "Max") 
			{
				if (resolvedValue != null)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						if (configParam != null)
						{
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_DevMassUnit);
						}

					}
				}
			}
			else 
			{
				// Third and last help-keyword check, with the same list of kinds as the other two.
				if (udGroupBox0_wca_DevMassUnit.thisType == "DTMTallSle" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMCombo" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMComboLong" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMSle" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMComboWithUnit" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_Density" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMSleApplicationMode" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMTallCombo" || 
					udGroupBox0_wca_DevMassUnit.thisType == "DTMTallSle_LongUnit")
				{
					getWindowParent().SetHelpKeyword(this,
						GlobalHashTable.GetString(_ScreenTitle));
				}
				// Resolves InterfaceLostBit for DevMassUnit; this is the last resolve in the
				// method.
				resolvedValue = com.obdavio.dtmgen.csguilib.Constants.resolve(controls[eachControl]);
			
				if ( resolvedValue[0] != "" && resolvedValue[0] != null && resolvedValue[0]!=string.Empty &&
					resolvedValue[1] != "" && resolvedValue[1] != null && resolvedValue[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						string controlClassName = resolvedValue[0] + "_Setup";
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							controlClassName, resolvedValue[1]);
						// In wizard mode DevMassUnit keeps the suffixed class name as its target.
						udGroupBox0_wca_DevMassUnit.AppClassName = controlClassName;
						udGroupBox0_wca_DevMassUnit.AppFieldName = resolvedValue[1];
						//register sle's callBacks
						if (configParam != null)
						{
							configParam.RegisterCallBacks(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
							resolvedValue[0], resolvedValue[1]);
						udGroupBox0_wca_DevMassUnit.AppClassName = resolvedValue[0];
						udGroupBox0_wca_DevMassUnit.AppFieldName = resolvedValue[1];
						if (configParam != null)
						{
							// Registers DevMassUnit on the parameter found for InterfaceLostBit.
							configParam.RegisterCallBacks(udGroupBox0_wca_DevMassUnit);
						}

					}
				}
				else if (controlRefInfo[eachControl] != "" && controlRefInfo[eachControl] != string.Empty && controlRefInfo[eachControl] != null)
				{
					// Direct text for DevMassUnit, used only when InterfaceLostBit yields no
					// usable pair and controlRefInfo[5] is non-empty.
					udGroupBox0_wca_DevMassUnit.SetControlValue(null, controlRefInfo[eachControl]);//same as status(refer wca status line)
				}
			}

			// The final tooltip copy; it is skipped when no parameter was found for
			// InterfaceLostBit.
			if (configParam != null)
			{
				udGroupBox0_wca_DevMassUnit.SetLongToolTipText(configParam.LongTip);
				udGroupBox0_wca_DevMassUnit.SetShortTipText(configParam.ShortTip);
			}
		}
		//set  string
		eachControl++;
            }
		
			// Outside the parent check, so it runs on every call, including when no parent window
			// exists and nothing was rebound.
			UpdateForUserLevel(); //force update the userlevel.
		}
	}
}
