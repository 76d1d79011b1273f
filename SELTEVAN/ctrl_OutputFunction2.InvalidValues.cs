/*
 * Sets up a parameter screen for a second output function and reports whether any of its twelve
 * configuration values are invalid. Init copies the colours from the parent's OEM customisation
 * object and initialises the twelve group boxes against the same parent. It then runs the
 * property, visual and listener setup, builds an empty vertical button list, checks the values,
 * applies the user level and focus, and finally registers the screen with the shared
 * WizardComputations object. UnInit removes the screen from that object again. DetectInvalidParams
 * resolves each group box to a configuration parameter through vFieldProp and the parent window,
 * and passes a single true or false to panelParent.
 */
using System;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using System.Collections;
using System.Windows.Forms;

namespace SELTEVAN
{
    public partial class ctrl_OutputFunction2 : UdBase
    {
	//BEGIN: METHODS
	public override void Init(McIntParent Parent, string ScreenTitle)
	{
		// The parent is stored first because later steps read it back through getWindowParent,
		// such as the image path and the parameter look-ups in DetectInvalidParams.
		setWindowParent(Parent);
		_ScreenTitle = ScreenTitle;
		// Every colour below comes from the same OEMCustomizations object on the parent's global
		// data. If Parent is not a WinBase, or the stored object is not an OEMCustomizations,
		// these direct casts throw InvalidCastException before any group box is initialised.
		verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.
					OEMCustomizationsObj).ParameterScreenSeparatorColor;
		
		// The control and the parameter panel both use ParameterAreaColor, so the panel blends
		// into the screen, while the separator and image panels get their own colours.
		this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.
				  OEMCustomizationsObj).ParameterAreaColor;
		this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.
				  OEMCustomizationsObj).TextColor;
		imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.
					OEMCustomizationsObj).BitmapPanelColor;
		
		parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.
				     OEMCustomizationsObj).ParameterAreaColor;
		
		//Set the Path for the image
		path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
		// A forward-slash suffix is added to the installed path as given, so an installed path D
		// becomes D/Images/. Nothing checks whether D already ends in a separator.
		path = path + "/Images/";		
		
		parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
		// StretchImage scales whatever image is loaded to the picture box bounds, whatever its own
		// size.
		parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;
		
		// All twelve group boxes are initialised with the same parent before the setup calls and
		// DetectInvalidParams. DetectInvalidParams asks each of them for its index, so their order
		// here matches the order in which their values are checked later.
		udGroupBox0_wca_OutputFunction2.Init(Parent);
		udGroupBox0_wca_OutputFunction2_Default.Init(Parent);
		udGroupBox0_wca_Passive_InterfaceLevel_4mA.Init(Parent);
		udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.Init(Parent);
		udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.Init(Parent);
		udGroupBox0_wca_Passive_InterfaceLevel_20mA.Init(Parent);
		udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.Init(Parent);
		udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.Init(Parent);
		udGroupBox0_wca_OutputRange2.Init(Parent);
		udGroupBox0_wca_OutputRange2_Default.Init(Parent);
		udGroupBox0_wca_ErrorHandling2.Init(Parent);
		udGroupBox0_wca_ErrorHandling2_Default.Init(Parent);
		
		// The three setup calls run before the button list, the value check and the user-level
		// update.
		setComponentProp();
		setVisualProp();
		addValidListeners();
		
		// The vertical button list is initialised with an empty list, so it starts with no
		// buttons, and the list is then attached to this control as its panel parent.
		ArrayList vertButtons = new ArrayList();
		VertGroupButtonList.Init(Parent, vertButtons);
		VertGroupButtonList.setButPanelParent(this);
		
		// The invalid-value check runs once here, after the group boxes and listeners are set up,
		// and before the user level and focus are applied.
		DetectInvalidParams();
		
		UpdateForUserLevel();
		SetInitialFocus();
		
		// Registration with the shared WizardComputations object is the last step, so it sees a
		// fully initialised screen. The cast throws if the app object stored under that key has
		// another type.
		WizardComputations wc = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
		wc.Init(this);
		
	}
	
	/// <summary>
	/// Reverses the registration made at the end of Init.
	/// </summary>
	public override void UnInit()
	{
		McIntParent WinBaseObj = this.getWindowParent();
		// Without a window parent there is no way to reach the shared app data, so deregistration
		// is skipped quietly.
		if (WinBaseObj != null) {
			WizardComputations wc = (WizardComputations)((WinBase)WinBaseObj).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wc.UnInit(this);					
		}
		
	}
	/// <summary>
	/// Reports one overall result to panelParent: true as soon as the first checked parameter is
	/// Invalid or OutOfRange, and false only if all twelve are checked and none is flagged.
	/// </summary>
	public void DetectInvalidParams()
	{		
		// Outside a wizard nothing is reported at all, not even false, so panelParent keeps
		// whatever state it already had.
		if(_IsWizardChild)
		{
			McFieldProp mcfp=null;				
			int index = -1;
			// The group box index selects an entry in vFieldProp, and that entry names the
			// application class and field holding the value. An index below zero or at or past
			// vFieldProp.Count is not used to read vFieldProp.
			index = udGroupBox0_wca_OutputFunction2.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				// The field is looked up on the parent window by class name and field name. A null
				// result skips the checks for this group box, but a non-null object that is not a
				// BaseConfigParam makes this direct cast throw.
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					// Only range and list parameters are tested. Any other parameter type passes
					// this group box without a result.
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						// Invalid and OutOfRange both count as bad. Any other value type lets the
						// check continue with the next group box.
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							// Without a panel parent the bad value is still detected, and the
							// method still returns early, but nothing is told about it.
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					// Same test for a list parameter. Because a parameter has a single type, at
					// most one of the two branches can fire for it.
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			
			// Second of the twelve checks, for the default entry of the output function. It is
			// reached only if the first passed. For example, if this value is OutOfRange, true is
			// sent here and the remaining ten group boxes are never looked up.
			index = udGroupBox0_wca_OutputFunction2_Default.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Third check, the passive interface level at 4 mA. It follows exactly the same
			// look-up and two type tests as the blocks above.
			index = udGroupBox0_wca_Passive_InterfaceLevel_4mA.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Fourth check, the default 4 mA interface level.
			index = udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Fifth check, the range entry for the 4 mA interface level.
			index = udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Sixth check, the passive interface level at 20 mA.
			index = udGroupBox0_wca_Passive_InterfaceLevel_20mA.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Seventh check, the default 20 mA interface level.
			index = udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Eighth check, the range entry for the 20 mA interface level.
			index = udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Ninth check, the second output range.
			index = udGroupBox0_wca_OutputRange2.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Tenth check, the default of the second output range.
			index = udGroupBox0_wca_OutputRange2_Default.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Eleventh check, the second error handling setting.
			index = udGroupBox0_wca_ErrorHandling2.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			// Twelfth and last check, the default error handling setting. If it also passes,
			// control falls through to the single false report below.
			index = udGroupBox0_wca_ErrorHandling2_Default.getIndex();
			if((index >=0) && (index < vFieldProp.Count))
			{
				mcfp = (McFieldProp)vFieldProp[index];
			}
			if(mcfp != null)
			{
				BaseConfigParam bvi = (BaseConfigParam)(((WinBase)this.getWindowParent()).
							retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName));

				if(bvi != null)
				{
					if(bvi.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((RangeConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
					if(bvi.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.Invalid ||
						   ((ListConfigParam)bvi).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null) {
								panelParent.HandleInvalidValue(true);
							}
							return;							
						}
					}
				}								
			}
			//set all good now
			if(panelParent != null) {
				// This is reached only when no checked parameter returned early. Sending false
				// here is what clears an invalid state reported earlier, and it still depends on
				// panelParent being set.
				panelParent.HandleInvalidValue(false);
			}
		}
	}	
	//END: METHODS
    }
}
