/*
 * Binds the fifteen controls of the output function 1 page to their configuration parameters and
 * titles through ScreenFieldBinding, and reports bad values to the wizard panel. The two static
 * arrays and the arrays from the two getters are matched by position, so all four must keep the
 * same order and length.
 */
using System;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Parameter page for output function 1 : binding of its parameters.
	/// </summary>
	public partial class ctrl_OutputFunction1 : UdBase
	{
		/// <summary>
		/// Each full ConfigData name pairs with an empty property name in strPropertyName, and the
		/// "::" entries after it pair with DefaultValue or Range. For example, index 2 is
		/// Level_4mA, 3 is its DefaultValue and 4 is its Range.
		/// </summary>
		private static readonly String[] strSetupClasses = {"ConfigData::OutputFunction1", "::", "ConfigData::Level_4mA", "::", "::", "ConfigData::Level_20mA", "::", "::", "ConfigData::NamurComplianceFlag", "::", "ConfigData::ErrorCurrentValue", "::", "ConfigData::HARTAddress", "::", "::" };
		private static readonly String[] strPropertyName = {"", "DefaultValue", "", "DefaultValue", "Range", "", "DefaultValue", "Range", "", "DefaultValue", "", "DefaultValue", "", "DefaultValue", "Range" };

		private gu_singleud[] GetFieldControls()
		{
			return new gu_singleud[] {udGroupBox0_wca_OutputFunction1, udGroupBox0_wca_OutputFunction_1_Default,
				udGroupBox0_wca_Level_4mA, udGroupBox0_wca_Level_4mA_Default, udGroupBox0_wca_Level_4mA_Range,
				udGroupBox0_wca_Level_20mA, udGroupBox0_wca_Level_20mA_Default, udGroupBox0_wca_Level_20mA_Range,
				udGroupBox0_wca_OutputRange, udGroupBox0_wca_OutputRange_Default,
				udGroupBox0_wca_ErrorHandling1, udGroupBox0_wca_ErrorHandling1_Default,
				udGroupBox0_wca_HARTAddress, udGroupBox0_wca_HARTAddress_Default, udGroupBox0_wca_HARTAddress_Range };
		}

		private gu_text[] GetFieldTitles()
		{
			return new gu_text[] {udGroupBox0_st_wca_OutputFunction1, udGroupBox0_st_wca_OutputFunction_1_Default,
				udGroupBox0_st_wca_Level_4mA, udGroupBox0_st_wca_Level_4mA_Default, udGroupBox0_st_wca_Level_4mA_Range,
				udGroupBox0_st_wca_Level_20mA, udGroupBox0_st_wca_Level_20mA_Default, udGroupBox0_st_wca_Level_20mA_Range,
				udGroupBox0_st_wca_OutputRange, udGroupBox0_st_wca_OutputRange_Default,
				udGroupBox0_st_wca_ErrorHandling1, udGroupBox0_st_wca_ErrorHandling1_Default,
				udGroupBox0_st_wca_HARTAddress, udGroupBox0_st_wca_HARTAddress_Default, udGroupBox0_st_wca_HARTAddress_Range };
		}

		public void setComponentProp()
		{
			// The first binding passes true as the second-to-last argument; UpdateDisplayText
			// rebinds with false.
			ScreenFieldBinding.Bind(this, udGroupBox0, GetFieldControls(), GetFieldTitles(), strSetupClasses, strPropertyName, _IsWizardChild, _ScreenTitle, true, path);
		}

		public override void UpdateDisplayText()
		{
			if (getWindowParent() != null)
			{
				// UnRegisterCallBacks runs before the rebinding, and both steps are skipped when
				// there is no window parent.
				UnRegisterCallBacks();
				ScreenFieldBinding.Bind(this, udGroupBox0, GetFieldControls(), GetFieldTitles(), strSetupClasses, strPropertyName, _IsWizardChild, _ScreenTitle, false, path);
			}
			// Runs even when there is no window parent.
			UpdateForUserLevel();
		}

		//------------------------------------------------------------
		// Function     : Detect whether the parameter is calculable
		// Parameter1   : None
		// Return Value : None
		//------------------------------------------------------------
		public void DetectInvalidParams()
		{
			if (this._IsWizardChild && panelParent != null)
			{
				// HasInvalidParam checks all fifteen controls at once, and its result is passed on
				// as it is, so both true and false reach the panel. Outside the wizard, or with no
				// panel parent, nothing is reported.
				panelParent.HandleInvalidValue(ScreenFieldBinding.HasInvalidParam(this, GetFieldControls()));
			}
		}
	}
}
