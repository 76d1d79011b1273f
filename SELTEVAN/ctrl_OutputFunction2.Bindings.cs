/*
 * Binds the twelve controls of the output function 2 page to their configuration parameters and
 * titles through ScreenFieldBinding. It uses the same position-matched arrays as output function
 * 1, but for the passive interface levels and with no HART address entries.
 */
using System;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Parameter page for output function 2 : binding of its parameters.
	/// </summary>
	public partial class ctrl_OutputFunction2 : UdBase
	{
		/// <summary>
		/// Twelve entries, matched by position with GetFieldControls and GetFieldTitles: indexes
		/// 2-4 are Passive_InterfaceLevel_4mA with its DefaultValue and Range, and indexes 5-7 are
		/// the same for 20mA.
		/// </summary>
		private static readonly String[] strSetupClasses = {"ConfigData::OutputFunction2", "::", "ConfigData::Passive_InterfaceLevel_4mA", "::", "::", "ConfigData::Passive_InterfaceLevel_20mA", "::", "::", "ConfigData::PassiveNamurComplianceFlag", "::", "ConfigData::PassiveErrorCurrentValue", "::" };
		private static readonly String[] strPropertyName = {"", "DefaultValue", "", "DefaultValue", "Range", "", "DefaultValue", "Range", "", "DefaultValue", "", "DefaultValue" };

		private gu_singleud[] GetFieldControls()
		{
			return new gu_singleud[] {udGroupBox0_wca_OutputFunction2, udGroupBox0_wca_OutputFunction2_Default,
				udGroupBox0_wca_Passive_InterfaceLevel_4mA, udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default, udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range,
				udGroupBox0_wca_Passive_InterfaceLevel_20mA, udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default, udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range,
				udGroupBox0_wca_OutputRange2, udGroupBox0_wca_OutputRange2_Default,
				udGroupBox0_wca_ErrorHandling2, udGroupBox0_wca_ErrorHandling2_Default };
		}

		private gu_text[] GetFieldTitles()
		{
			return new gu_text[] {udGroupBox0_st_wca_OutputFunction2, udGroupBox0_st_wca_OutputFunction2_Default,
				udGroupBox0_st_wca_Passive_InterfaceLevel_4mA, udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default, udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range,
				udGroupBox0_st_wca_Passive_InterfaceLevel_20mA, udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default, udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range,
				udGroupBox0_st_wca_OutputRange2, udGroupBox0_st_wca_OutputRange2_Default,
				udGroupBox0_st_wca_ErrorHandling2, udGroupBox0_st_wca_ErrorHandling2_Default };
		}

		public void setComponentProp()
		{
			// The first binding passes true as the second-to-last argument; UpdateDisplayText
			// passes false.
			ScreenFieldBinding.Bind(this, udGroupBox0, GetFieldControls(), GetFieldTitles(), strSetupClasses, strPropertyName, _IsWizardChild, _ScreenTitle, true, path);
		}

		public override void UpdateDisplayText()
		{
			if (getWindowParent() != null)
			{
				// Callbacks are unregistered and the page is rebound only when a window parent
				// exists; UpdateForUserLevel runs in both cases.
				UnRegisterCallBacks();
				ScreenFieldBinding.Bind(this, udGroupBox0, GetFieldControls(), GetFieldTitles(), strSetupClasses, strPropertyName, _IsWizardChild, _ScreenTitle, false, path);
			}
			UpdateForUserLevel();
		}
	}
}
