using System;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Step of the application setup : whether the products in the tank are mixed or not. The list offers
	/// "mixed" only where the application set in the previous steps allows it (DependentUpdate.Update_MixedOrUnmixed).
	/// </summary>
	public class ctrl_ApplicationMixed : ctrl_WizardListStep
	{
		/** Title - Application Mixed */
		public gu_text udGroupBox0_st_wca_MixedFlag;
		public ctrl_Parameter_With_List_Value udGroupBox0_wca_MixedFlag;

		public ctrl_ApplicationMixed()
			: base("Application Mixed", new String[] { @"ConfigData::MixedFlag" }, new String[] { "PL_Mixed_UnMixed" })
		{
			// Both arrays passed to the base hold one entry, so index 0 is the only entry to take
			// from stArray and wcaArray.
			udGroupBox0_st_wca_MixedFlag = stArray[0];
			udGroupBox0_wca_MixedFlag = wcaArray[0];
		}
	}
}
