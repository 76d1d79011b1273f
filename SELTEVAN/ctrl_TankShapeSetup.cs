using System;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Step of the conversion setup : shape of the middle part of the tank (cylindrical, rectangular, spherical)
	/// and its direction. The strapping table is computed from them (WizardComputations.DynamicBindingConversionSetup),
	/// a spherical tank skips the step of the tank ends.
	/// </summary>
	public class ctrl_TankShapeSetup : ctrl_WizardListStep
	{
		/** Title - Conversion_TankShape */
		public gu_text udGroupBox0_st_wca_TankMiddleShape;
		public ctrl_Parameter_With_List_Value udGroupBox0_wca_TankMiddleShape;
		public gu_text udGroupBox0_st_wca_Direction;
		public ctrl_Parameter_With_List_Value udGroupBox0_wca_Direction;

		public ctrl_TankShapeSetup()
			: base("Conversion_TankShape", new String[] { @"ConfigData::TankMiddleShape", @"ConfigData::Direction" }, new String[] { "PL_Tank_Shape", "PL_Tank_Direction" })
		{
			// The fields take index 0 for TankMiddleShape and index 1 for Direction, the same
			// order as the tag paths passed to the base. Reorder both together.
			udGroupBox0_st_wca_TankMiddleShape = stArray[0];
			udGroupBox0_wca_TankMiddleShape = wcaArray[0];
			udGroupBox0_st_wca_Direction = stArray[1];
			udGroupBox0_wca_Direction = wcaArray[1];
		}
	}
}
