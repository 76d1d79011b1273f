using System;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Step of the current output setup : the HART polling address of the device (0 : point to point,
	/// 1..15 : multidrop).
	/// </summary>
	public class ctrl_HARTAddressSetup : ctrl_WizardListStep
	{
		/** Title - CO_HARTAddress */
		public gu_text udGroupBox0_st_wca_HARTAddress;
		public ctrl_Parameter_With_List_Value udGroupBox0_wca_HARTAddress;

		public ctrl_HARTAddressSetup()
			: base("CO_HARTAddress", new String[] { @"ConfigData::HARTAddress" }, new String[] { "PL_HART_Address" })
		{
			// Index 0 of stArray and wcaArray is the one field passed to the base:
			// ConfigData::HARTAddress, labelled PL_HART_Address.
			udGroupBox0_st_wca_HARTAddress = stArray[0];
			udGroupBox0_wca_HARTAddress = wcaArray[0];
		}
	}
}
