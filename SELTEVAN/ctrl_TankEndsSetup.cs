using System;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Step of the conversion setup : shapes of the top and bottom ends of the tank. With the middle shape
	/// they give the dimensions asked next (ctrl_TankDimensionsSetup) and the strapping table computed
	/// from them (WizardComputations.DynamicBindingConversionSetup).
	/// </summary>
	public class ctrl_TankEndsSetup : ctrl_WizardListStep
	{
		/** Title - Conversion_TankEnds */
		public gu_text udGroupBox0_st_wca_TankTopShape;
		public ctrl_Parameter_With_List_Value udGroupBox0_wca_TankTopShape;
		public gu_text udGroupBox0_st_wca_TankBottomShape;
		public ctrl_Parameter_With_List_Value udGroupBox0_wca_TankBottomShape;

		public ctrl_TankEndsSetup()
			: base("Conversion_TankEnds", new String[] { @"ConfigData::TankTopShape", @"ConfigData::TankBottomShape" }, new String[] { "PL_Tank_Top_Shape", "PL_Tank_Bottom_Shape" })
		{
			// stArray and wcaArray follow the order of the two attribute names passed to base, so
			// index 0 is the top shape and index 1 the bottom shape.
			udGroupBox0_st_wca_TankTopShape = stArray[0];
			udGroupBox0_wca_TankTopShape = wcaArray[0];
			udGroupBox0_st_wca_TankBottomShape = stArray[1];
			udGroupBox0_wca_TankBottomShape = wcaArray[1];
		}
	}
}
