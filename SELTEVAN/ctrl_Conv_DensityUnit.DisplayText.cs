/*
 * Binds the six value controls of a density conversion panel to configuration fields and refreshes
 * their captions, tooltips and help keyword. Slots are numbered 0 to 5, and the local arrays text
 * and ScreenParams are read in step with the counter i. Each slot either binds its control to a
 * resolved class and field, registers Min, Max, Range or DefaultValue callbacks, or writes literal
 * text into the control. The resolved pair from one slot stays live for the slots after it, so
 * slots 4 and 5 depend on what slot 3 resolved. All of this runs only while the control has a
 * parent window, and the user level is applied at the end.
 */
using System;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN 
{ 
public partial class ctrl_Conv_DensityUnit: UdBase 
{ 
/// <summary>
/// Rebuilds every binding on the panel in a fixed order: slot 0 value label, slot 1 use-density
/// control, slot 2 buffer control, slot 3 density control, then slot 4 density-from and slot 5
/// density-to. Four of the slots first set a static caption. Every slot resets ConfigParam before
/// it starts. resolvedField is not reset between slots, so a Min or Max slot registers against the
/// field resolved by the slot before it. Reordering the slots or the array entries changes which
/// configuration field each control follows.
/// </summary>
public override void  UpdateDisplayText () 
{  
// With no parent window, no lookup, binding or caption step runs, and only UpdateForUserLevel at
// the end is reached.
if ((object) this.getWindowParent () != null) { 
  // Called before any RegisterCallBacks* call below, so each pass starts without the registrations
  // of an earlier pass.
  UnRegisterCallBacks () ; 
  
int i = 0; 
 
// Holds the two-part result of the most recent Constants.resolve call: the class part in [0] and
// the field part in [1]. It survives from slot to slot. The Min, Max, Range and DefaultValue
// branches never resolve anything themselves and use whatever an earlier slot left here.
String[] resolvedField; 
// Per-slot instruction. The exact strings DefaultValue, Range, Min and Max pick a special callback
// registration. Any other non-empty string is written into the control when resolution fails, and
// an empty string means nothing is written in that case.
String[] ScreenParams ; 
 
// Reset to null before each slot. If it is still non-null at the end of the slot, the control's
// long and short tooltips are copied from it.
BaseConfigParam ConfigParam = null; 

// Binding specs by slot: only slots 1 and 3 name a configuration field, and the other four hold
// "::". The order must match ScreenParams and the six controls handled below.
String[] text = new String[]{"::","ConfigData::UseDensity","::","ConfigData::Density","::","::"};

// Traced by index: slot 0 carries label text, slots 1 to 3 are empty and so rely on text[i], and
// slots 4 and 5 are the Min and Max keywords.
ScreenParams = new String[]{"GL_DensityValue_Label","","","","Min","Max"};;
i=0; 
// Null at the start, so a DefaultValue, Range, Min or Max keyword in slot 0 would register
// nothing, because every such branch tests for a non-null resolvedField.
resolvedField = null ; 

ConfigParam =null; 
 // Added this.getWindowParent() != null condition for handling of objects with DEV_TEXT as DefaultValue. 
 if ( ScreenParams[i] == "DefaultValue") {if(resolvedField != null) { 
	// Inside a wizard the class name gets "_Setup" appended before lookup; for a first part of
	// ConfigData the lookup class is ConfigData_Setup.
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		// A direct cast: a null result passes through as null, but a returned object of any other
		// type throws InvalidCastException here.
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityValueLabel); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityValueLabel); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Range") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityValueLabel); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityValueLabel); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Min") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityValueLabel); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityValueLabel); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Max") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityValueLabel); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityValueLabel); 
			} 
		 }} 
	
} else { resolvedField = Constants.resolve(text[i]); 
		// Both parts must be non-null and non-empty. Any missing part sends the slot to the
		// literal-text fallback below.
		if(resolvedField[0] != "" && resolvedField[0] != null && resolvedField[0] != String.Empty && resolvedField[1] != "" && resolvedField[1] != null && resolvedField[1] != String.Empty) { 
			if ( _IsWizardChild) { 
				String appName = resolvedField[0] + "_Setup"; 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
				// The class and field names are stored on the control even when the lookup returns
				// null. Only callback registration and the tooltips need a found parameter.
				udGroupBox0_wca_Conv_DensityValueLabel.AppClassName = appName; 
				udGroupBox0_wca_Conv_DensityValueLabel.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityValueLabel); 
					} 
				 } else { 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
				udGroupBox0_wca_Conv_DensityValueLabel.AppClassName = resolvedField[0] ; 
				udGroupBox0_wca_Conv_DensityValueLabel.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityValueLabel); 
					} 
				 } 
 } else { if (ScreenParams[i] != "" && ScreenParams[i] != String.Empty && ScreenParams[i] != null) { 
 
 // Fallback for slot 0: the control is given the text GL_DensityValue_Label with a null first
 // argument, and no configuration parameter is involved, so no tooltip is set.
 udGroupBox0_wca_Conv_DensityValueLabel.SetControlValue(null,ScreenParams [i]); 
 
} } } } } } 
 // Tooltips are copied only when a configuration parameter was actually found in this slot;
 // otherwise the control keeps whatever tooltips it had.
 if ( ConfigParam != null){ 
	 udGroupBox0_wca_Conv_DensityValueLabel.SetLongToolTipText(ConfigParam.LongTip); 
	 udGroupBox0_wca_Conv_DensityValueLabel.SetShortTipText(ConfigParam.ShortTip); 
 } 
i++ ;
// Static caption for the use-density row, looked up in the global string table by the caption's
// own StringId.
udGroupBox0_st_wca_UseDensity.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_UseDensity.StringId); 

// Slot 1 starts here; ScreenParams[1] is empty, so none of the four keyword branches match and the
// resolve branch below runs.
ConfigParam =null; 
 if ( ScreenParams[i] == "DefaultValue") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			// Keyword branches like this one re-register against resolvedField from the previous
			// slot, here the pair resolved by slot 0.
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_UseDensity); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_UseDensity); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Range") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_UseDensity); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_UseDensity); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Min") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_UseDensity); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_UseDensity); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Max") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_UseDensity); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_UseDensity); 
			} 
		 }} 
	
} else { if (udGroupBox0_wca_UseDensity.thisType == "DTMTallSle" || udGroupBox0_wca_UseDensity.thisType == "DTMSle_LongUnit" ||  
udGroupBox0_wca_UseDensity.thisType == "DTMCombo" || udGroupBox0_wca_UseDensity.thisType == "DTMComboLong" || udGroupBox0_wca_UseDensity.thisType == "DTMSle" ||  
udGroupBox0_wca_UseDensity.thisType == "DTMComboWithUnit" || udGroupBox0_wca_UseDensity.thisType == "DTMSle_Density" ||  
udGroupBox0_wca_UseDensity.thisType == "DTMSle_LongUnit" ||  udGroupBox0_wca_UseDensity.thisType == "DTMSleApplicationMode" ||  
udGroupBox0_wca_UseDensity.thisType == "DTMTallCombo" ||  udGroupBox0_wca_UseDensity.thisType == "DTMTallSle_LongUnit") { 
 // The help keyword is set from the screen title whenever the slot's control is one of the listed
 // input kinds. This happens before the field is resolved, and it is repeated for each qualifying
 // slot, always with the same screen title.
 this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle)); 
} 
 
 		// Slot 1 resolves "ConfigData::UseDensity". When both parts come back non-empty, the
 		// control is bound and the parent window looks up the matching field.
 		resolvedField = Constants.resolve(text[i]); 
		if(resolvedField[0] != "" && resolvedField[0] != null && resolvedField[0] != String.Empty && resolvedField[1] != "" && resolvedField[1] != null && resolvedField[1] != String.Empty) { 
			if ( _IsWizardChild) { 
				String appName = resolvedField[0] + "_Setup"; 
				// In wizard mode both the lookup and the stored AppClassName use the suffixed
				// class name, so the control and the parameter refer to the same class.
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
				udGroupBox0_wca_UseDensity.AppClassName = appName; 
				udGroupBox0_wca_UseDensity.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_UseDensity); 
					} 
				 } else { 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
				udGroupBox0_wca_UseDensity.AppClassName = resolvedField[0] ; 
				udGroupBox0_wca_UseDensity.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_UseDensity); 
					} 
				 } 
 } else { if (ScreenParams[i] != "" && ScreenParams[i] != String.Empty && ScreenParams[i] != null) { 

 // ScreenParams[1] is empty, so if slot 1 fails to resolve, nothing is written into the control.
 udGroupBox0_wca_UseDensity.SetControlValue(null,ScreenParams [i]); 

} } } } } } 
 if ( ConfigParam != null){ 
	 udGroupBox0_wca_UseDensity.SetLongToolTipText(ConfigParam.LongTip); 
	 udGroupBox0_wca_UseDensity.SetShortTipText(ConfigParam.ShortTip); 
 } 
i++ ;
// Slot 2, the buffer control, has no caption update and an empty screen parameter, so it goes
// straight to resolving "::".
ConfigParam =null; 
 if ( ScreenParams[i] == "DefaultValue") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_BufferControl); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_BufferControl); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Range") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_BufferControl); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_BufferControl); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Min") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_BufferControl); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_BufferControl); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Max") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_BufferControl); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_BufferControl); 
			} 
		 }} 
	
} else { resolvedField = Constants.resolve(text[i]); 
		if(resolvedField[0] != "" && resolvedField[0] != null && resolvedField[0] != String.Empty && resolvedField[1] != "" && resolvedField[1] != null && resolvedField[1] != String.Empty) { 
			if ( _IsWizardChild) { 
				String appName = resolvedField[0] + "_Setup"; 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
				// Same binding pattern as slot 1; the stored names are what the control reports as
				// its application class and field.
				udGroupBox0_wca_Conv_BufferControl.AppClassName = appName; 
				udGroupBox0_wca_Conv_BufferControl.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_BufferControl); 
					} 
				 } else { 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
				udGroupBox0_wca_Conv_BufferControl.AppClassName = resolvedField[0] ; 
				udGroupBox0_wca_Conv_BufferControl.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_BufferControl); 
					} 
				 } 
 } else { if (ScreenParams[i] != "" && ScreenParams[i] != String.Empty && ScreenParams[i] != null) { 
 
 // With an empty ScreenParams[2] this write does not run, so an unresolved buffer control is left
 // unchanged.
 udGroupBox0_wca_Conv_BufferControl.SetControlValue(null,ScreenParams [i]); 
 
} } } } } } 
 if ( ConfigParam != null){ 
	 udGroupBox0_wca_Conv_BufferControl.SetLongToolTipText(ConfigParam.LongTip); 
	 udGroupBox0_wca_Conv_BufferControl.SetShortTipText(ConfigParam.ShortTip); 
 } 
i++ ;
// Static caption for the density row, set before slot 3 binds its value control.
udGroupBox0_st_wca_Density.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Density.StringId); 

ConfigParam =null; 
 if ( ScreenParams[i] == "DefaultValue") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Density); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Density); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Range") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Density); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Density); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Min") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Density); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Density); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Max") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Density); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Density); 
			} 
		 }} 
	
} else { if (udGroupBox0_wca_Density.thisType == "DTMTallSle" || udGroupBox0_wca_Density.thisType == "DTMSle_LongUnit" ||  
udGroupBox0_wca_Density.thisType == "DTMCombo" || udGroupBox0_wca_Density.thisType == "DTMComboLong" || udGroupBox0_wca_Density.thisType == "DTMSle" ||  
udGroupBox0_wca_Density.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Density.thisType == "DTMSle_Density" ||  
udGroupBox0_wca_Density.thisType == "DTMSle_LongUnit" ||  udGroupBox0_wca_Density.thisType == "DTMSleApplicationMode" ||  
udGroupBox0_wca_Density.thisType == "DTMTallCombo" ||  udGroupBox0_wca_Density.thisType == "DTMTallSle_LongUnit") { 
 this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle)); 
} 
 
 		// Slot 3 resolves "ConfigData::Density". This pair stays in resolvedField and is the one
 		// slots 4 and 5 register against, so changing text[3] also changes what the from and to
 		// controls follow.
 		resolvedField = Constants.resolve(text[i]); 
		if(resolvedField[0] != "" && resolvedField[0] != null && resolvedField[0] != String.Empty && resolvedField[1] != "" && resolvedField[1] != null && resolvedField[1] != String.Empty) { 
			if ( _IsWizardChild) { 
				String appName = resolvedField[0] + "_Setup"; 
				// Looks up the density parameter; its tooltips are applied to the density control
				// at the end of the slot.
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
				udGroupBox0_wca_Density.AppClassName = appName; 
				udGroupBox0_wca_Density.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Density); 
					} 
				 } else { 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
				udGroupBox0_wca_Density.AppClassName = resolvedField[0] ; 
				udGroupBox0_wca_Density.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Density); 
					} 
				 } 
 } else { if (ScreenParams[i] != "" && ScreenParams[i] != String.Empty && ScreenParams[i] != null) { 

 udGroupBox0_wca_Density.SetControlValue(null,ScreenParams [i]); 

} } } } } } 
 // The tooltips come from the density parameter found in this slot, if the lookup succeeded.
 if ( ConfigParam != null){ 
	 udGroupBox0_wca_Density.SetLongToolTipText(ConfigParam.LongTip); 
	 udGroupBox0_wca_Density.SetShortTipText(ConfigParam.ShortTip); 
 } 
i++ ;
// Static caption for the density-from row.
udGroupBox0_st_wca_Conv_DensityFrom.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Conv_DensityFrom.StringId); 

ConfigParam =null; 
 // Slot 4 has ScreenParams "Min", so control passes through to the Min branch and never resolves
 // text[4].
 if ( ScreenParams[i] == "DefaultValue") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityFrom); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityFrom); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Range") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityFrom); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityFrom); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Min") {if(resolvedField != null) { 
	// resolvedField here is slot 3's pair. For example, with a class part of ConfigData in wizard
	// mode, the lookup goes to ConfigData_Setup and the density field.
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			// Registers the density-from control for the minimum of the density parameter, not for
			// a field of its own. No AppClassName or AppFieldName is set on it.
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityFrom); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityFrom); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Max") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityFrom); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityFrom); 
			} 
		 }} 
	
} else { if (udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMTallSle" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSle_LongUnit" ||  
udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMCombo" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMComboLong" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSle" ||  
udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSle_Density" ||  
udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSle_LongUnit" ||  udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSleApplicationMode" ||  
udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMTallCombo" ||  udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMTallSle_LongUnit") { 
 // Reached only when ScreenParams[4] is not one of the four keywords.
 this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle)); 
} 
 
 		resolvedField = Constants.resolve(text[i]); 
		if(resolvedField[0] != "" && resolvedField[0] != null && resolvedField[0] != String.Empty && resolvedField[1] != "" && resolvedField[1] != null && resolvedField[1] != String.Empty) { 
			if ( _IsWizardChild) { 
				String appName = resolvedField[0] + "_Setup"; 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
				udGroupBox0_wca_Conv_DensityFrom.AppClassName = appName; 
				udGroupBox0_wca_Conv_DensityFrom.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityFrom); 
					} 
				 } else { 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
				udGroupBox0_wca_Conv_DensityFrom.AppClassName = resolvedField[0] ; 
				udGroupBox0_wca_Conv_DensityFrom.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityFrom); 
					} 
				 } 
 } else { if (ScreenParams[i] != "" && ScreenParams[i] != String.Empty && ScreenParams[i] != null) { 

 udGroupBox0_wca_Conv_DensityFrom.SetControlValue(null,ScreenParams [i]); 

} } } } } } 
 // Tooltips for density-from come from the density parameter found in the Min branch, so they
 // match the density control's tooltips.
 if ( ConfigParam != null){ 
	 udGroupBox0_wca_Conv_DensityFrom.SetLongToolTipText(ConfigParam.LongTip); 
	 udGroupBox0_wca_Conv_DensityFrom.SetShortTipText(ConfigParam.ShortTip); 
 } 
i++ ;
// Static caption for the density-to row.
udGroupBox0_st_wca_Conv_DensityTo.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Conv_DensityTo.StringId); 

ConfigParam =null; 
 // Slot 5 has ScreenParams "Max"; like slot 4, it relies on the pair left by slot 3, because slot
 // 4 did not overwrite resolvedField.
 if ( ScreenParams[i] == "DefaultValue") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityTo); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityTo); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Range") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityTo); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityTo); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Min") {if(resolvedField != null) { 
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityTo); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityTo); 
			} 
		 }} 
	
} else { if ( ScreenParams[i] == "Max") {if(resolvedField != null) { 
	// Same lookup as the Min branch: the density field, with the "_Setup" suffix inside a wizard.
	if ( _IsWizardChild) { 
		String appName = resolvedField[0]+"_Setup"; 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			// Registers the density-to control for the maximum of the density parameter.
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityTo); 
			} 
		 } else { 
		ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
		if ( ConfigParam != null) 
			{ 
			ConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityTo); 
			} 
		 }} 
	
} else { if (udGroupBox0_wca_Conv_DensityTo.thisType == "DTMTallSle" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSle_LongUnit" ||  
udGroupBox0_wca_Conv_DensityTo.thisType == "DTMCombo" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMComboLong" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSle" ||  
udGroupBox0_wca_Conv_DensityTo.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSle_Density" ||  
udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSle_LongUnit" ||  udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSleApplicationMode" ||  
udGroupBox0_wca_Conv_DensityTo.thisType == "DTMTallCombo" ||  udGroupBox0_wca_Conv_DensityTo.thisType == "DTMTallSle_LongUnit") { 
 // Reached only when ScreenParams[5] is not one of the four keywords.
 this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle)); 
} 
 
 		resolvedField = Constants.resolve(text[i]); 
		if(resolvedField[0] != "" && resolvedField[0] != null && resolvedField[0] != String.Empty && resolvedField[1] != "" && resolvedField[1] != null && resolvedField[1] != String.Empty) { 
			if ( _IsWizardChild) { 
				String appName = resolvedField[0] + "_Setup"; 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(appName,resolvedField[1]); 
				udGroupBox0_wca_Conv_DensityTo.AppClassName = appName; 
				udGroupBox0_wca_Conv_DensityTo.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityTo); 
					} 
				 } else { 
				ConfigParam = (BaseConfigParam) this.getWindowParent ().retrieveFieldFirstLevel(resolvedField[0],resolvedField[1]); 
				udGroupBox0_wca_Conv_DensityTo.AppClassName = resolvedField[0] ; 
				udGroupBox0_wca_Conv_DensityTo.AppFieldName = resolvedField [1]; 
				if ( ConfigParam != null) 
					{ 
					ConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityTo); 
					} 
				 } 
 } else { if (ScreenParams[i] != "" && ScreenParams[i] != String.Empty && ScreenParams[i] != null) { 

 udGroupBox0_wca_Conv_DensityTo.SetControlValue(null,ScreenParams [i]); 

} } } } } } 
 // Tooltips for density-to come from the same density parameter as slots 3 and 4.
 if ( ConfigParam != null){ 
	 udGroupBox0_wca_Conv_DensityTo.SetLongToolTipText(ConfigParam.LongTip); 
	 udGroupBox0_wca_Conv_DensityTo.SetShortTipText(ConfigParam.ShortTip); 
 } 
// i ends at 6, one past the last array index; nothing reads the arrays after this.
i++ ;
} 
 // Runs after all bindings and also when there is no parent window, so the user-level update sees
 // the controls as this pass left them.
 UpdateForUserLevel () ; 
 
} 
} 
}
