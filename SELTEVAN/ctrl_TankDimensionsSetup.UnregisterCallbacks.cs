/*
 * Detaches value callbacks from the tank-dimension range fields of the parent's ConfigData_Setup
 * group, choosing the fields and handlers from the tank's current shape selections. The single
 * method first reads four list selections as string codes: middle shape, direction, top shape and
 * bottom shape. It then walks a decision tree on those codes. Each leaf looks up a fixed set of
 * RangeConfigParam fields through _Parent and passes one of dtmSle1 to dtmSle9 to
 * UnRegisterCallBackForValue on each, so the handler paired with a given field depends on the
 * branch. A field that is not found is skipped, and code combinations that no branch tests detach
 * nothing.
 */
using System.Resources;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_TankDimensionsSetup.
	/// </summary>
	public partial class ctrl_TankDimensionsSetup : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// The branch is chosen from the selections as they stand at the moment of the call, so the
		/// fields detached are the ones the current combination uses. Nothing is returned, and a
		/// combination that matches no branch makes no unregistration call at all.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			// If the TankMiddleShape field is not found, GetGuiVal is never called and this keeps
			// its initial value, which none of the branch conditions below compare against, so
			// every shape-based branch is skipped.
			string lShapeType=string.Empty;
			// The direct cast throws InvalidCastException if the field found is not a
			// ListConfigParam, while a null result passes through the cast and is caught by the
			// check below. Every lookup in this method uses the same group name, ConfigData_Setup.
			ListConfigParam lshapeTypeControl = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleShape");
			if(lshapeTypeControl != null)
			{
				// GetGuiVal writes the control's current selection through the out parameter, and
				// the branches compare it as a string code. For example, "2" together with
				// direction "0" leads into the first cylinder tree below.
				lshapeTypeControl.GetGuiVal(out lShapeType);
			}
			string lorientationTypeSelectedValue=string.Empty;
			// Direction "0" leads to the non-inclined trees and "1" to the inclined ones, which
			// are the only leaves that also detach DistanceOfDevice and AngleOfInclination.
			ListConfigParam lorientationTypeControl = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","Direction");
			if(lorientationTypeControl != null)
			{
				lorientationTypeControl.GetGuiVal(out lorientationTypeSelectedValue);
			}

			string ltopShapeType=string.Empty;
			// The top-shape code picks the sub-tree for middle shape "2". Codes 0, 2, 3, 5 and 6
			// share one field set, code 4 adds TankTopHeight, and code 1 adds both TankTopDiameter
			// and TankTopHeight.
			ListConfigParam ltopShapeTypeControl = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopShape");
			if(ltopShapeTypeControl != null)
			{
				ltopShapeTypeControl.GetGuiVal(out ltopShapeType);
			}

			string lbottomShapeType=string.Empty;
			// The bottom-shape code picks the leaf inside each sub-tree. Codes 0, 2, 3, 5 and 6
			// are treated alike in the cylinder trees, while the rectangular trees test code 0 on
			// its own.
			ListConfigParam lbottomShapeTypeControl = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomShape");
			if(lbottomShapeTypeControl != null)
			{
				lbottomShapeTypeControl.GetGuiVal(out lbottomShapeType);
			}
			// This if is not chained to the else-if ladder that follows, so both are evaluated.
			// Only one can act: this block needs a top code among 0, 2, 3, 5 and 6, every later
			// cylinder test needs top 4, top 1 or direction 1, and the rectangular and circular
			// tests need middle shape 0 or 1.
			if(lShapeType == "2" && lorientationTypeSelectedValue == "0")  //Horizonatal
			{
				// Top codes outside this list, such as 4 or 1, skip the whole block and are
				// handled by the ladder below.
				if(ltopShapeType == "0" || ltopShapeType == "5" ||  ltopShapeType == "2" || ltopShapeType == "3" || ltopShapeType == "6")
				{
					// This is the base leaf of the tree, detaching only the middle diameter and
					// middle height. The sibling leaves extend this set, and an inserted field
					// shifts the handlers after it. For example, TankMiddleHeight gets dtmSle2
					// here and under bottom 4, but dtmSle3 under bottom 1, where
					// TankBottomDiameter takes dtmSle2.
					if(lbottomShapeType == "0" || lbottomShapeType == "5" || lbottomShapeType == "2" || lbottomShapeType == "3" || lbottomShapeType == "6") //Curved or Flat-Bottom
					{
						RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
						// Each null check skips only its own field. The remaining fields in the
						// leaf are still detached, because the calls do not depend on one another.
						if(diameterControl != null)
						{
							diameterControl.UnRegisterCallBackForValue(dtmSle1);
						}
						RangeConfigParam heightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
						if(heightControl != null)
						{
							heightControl.UnRegisterCallBackForValue(dtmSle2);
						}
					}
					else if (lbottomShapeType == "4") //Conical-Bottom
					{
						// Bottom code 4 keeps the two base fields on their base handlers and
						// appends TankBottomHeight as dtmSle3.
						RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
						if(diameterControl != null)
						{
							diameterControl.UnRegisterCallBackForValue(dtmSle1);
						}
						RangeConfigParam middlecylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
						if(middlecylheightControl != null)
						{
							middlecylheightControl.UnRegisterCallBackForValue(dtmSle2);
						}
						RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
						if(bottomcylHeightControl != null)
						{
							bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle3);
						}
					}
					else if (lbottomShapeType == "1" ) //Conical-Bottom
					{
						// Bottom code 1 inserts TankBottomDiameter as the second field, so middle
						// height and bottom height move to dtmSle3 and dtmSle4. A field's handler
						// index in one leaf is therefore not interchangeable with its index in a
						// sibling leaf.
						RangeConfigParam middleDiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
						if(middleDiamControl != null)
						{
							middleDiamControl.UnRegisterCallBackForValue(dtmSle1);
						}
						RangeConfigParam bottomDiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomDiameter");
						if(bottomDiamControl != null)
						{
							bottomDiamControl.UnRegisterCallBackForValue(dtmSle2);
						}
						RangeConfigParam middlecylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
						if(middlecylheightControl != null)
						{
							middlecylheightControl.UnRegisterCallBackForValue(dtmSle3);
						}
						RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
						if(bottomcylHeightControl != null)
						{
							bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle4);
						}
					}
					else if(lbottomShapeType == "7")
					{
						// Bottom code 7 puts TankMiddleBottomHeight in the second slot and moves
						// TankMiddleHeight to dtmSle3, and TankBottomHeight is not touched. Any
						// bottom code this chain does not list leaves every callback attached.
						RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
						if(diameterControl != null)
						{
							diameterControl.UnRegisterCallBackForValue(dtmSle1);
						}
						RangeConfigParam heightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleBottomHeight");
						if(heightControl != null)
						{
							heightControl.UnRegisterCallBackForValue(dtmSle2);
						}
						RangeConfigParam middlecylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
						if(middlecylheightControl != null)
						{
							middlecylheightControl.UnRegisterCallBackForValue(dtmSle3);
						}
					}

				}
			}
			// This is the top code 4 variant of the non-inclined tree. In the leaves for bottom
			// codes 0/2/3/5/6, 4 and 7, TankTopHeight takes dtmSle2 right after the diameter, so
			// TankMiddleHeight sits one handler higher than in the first block. Under bottom code
			// 1, TankBottomDiameter comes first and TankTopHeight becomes dtmSle3.
			if(lShapeType == "2" && lorientationTypeSelectedValue == "0" && ltopShapeType =="4")  //CylinderQualifiedFrustrum
			{
				if(lbottomShapeType == "0" || lbottomShapeType == "5" ||  lbottomShapeType == "2" || lbottomShapeType == "3" || lbottomShapeType == "6")
				{//Curved or Flat-Bottom
					RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
					if(diameterControl != null)
					{
						diameterControl.UnRegisterCallBackForValue(dtmSle1);
					}
					// Despite its name, middleheightControl holds the TankTopHeight field.
					// Variable names in these leaves do not always match the field looked up, so
					// go by the field string when editing.
					RangeConfigParam middleheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(middleheightControl != null)
					{
						middleheightControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle3);
					}
				}
				else if (lbottomShapeType == "4") //Conical-Bottom
				{
					// Bottom code 4 appends TankBottomHeight as dtmSle4 to the three fields of the
					// previous leaf, leaving their handlers unchanged.
					RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
					if(diameterControl != null)
					{
						diameterControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam middleheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(middleheightControl != null)
					{
						middleheightControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
					if(bottomcylHeightControl != null)
					{
						bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle4);
					}
				}
				else if (lbottomShapeType == "1") //Conical-Bottom
				{
					// Bottom code 1 detaches five fields, the most in this sub-tree. The order is
					// diameter, bottom diameter, top height, middle height, bottom height, which
					// pairs them with dtmSle1 to dtmSle5.
					RangeConfigParam middleDiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
					if(middleDiamControl != null)
					{
						middleDiamControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam bottomDiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomDiameter");
					if(bottomDiamControl != null)
					{
						bottomDiamControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam middleheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(middleheightControl != null)
					{
						middleheightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle4);
					}
					RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
					if(bottomcylHeightControl != null)
					{
						bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle5);
					}
				}
				else if (lbottomShapeType == "7")//MiddleBottomHertical
				{
					// Bottom code 7: below, middlecylHeightControl holds TankMiddleBottomHeight
					// (dtmSle3) and bottomcylHeightControl holds TankMiddleHeight (dtmSle4). No
					// TankBottomHeight field is used here.
					RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
					if(diameterControl != null)
					{
						diameterControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam middleheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(middleheightControl != null)
					{
						middleheightControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleBottomHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(bottomcylHeightControl != null)
					{
						bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle4);
					}
				}
			}
			else if(lShapeType == "2" && lorientationTypeSelectedValue == "0" && ltopShapeType =="1")  //Cylindrical Frustrum
			{
				// This is the top code 1 sub-tree. Here TankTopDiameter (dtmSle2) and
				// TankTopHeight (dtmSle3) follow the diameter, so with a curved or flat bottom
				// TankMiddleHeight lands on dtmSle4.
				if(lbottomShapeType == "0" || lbottomShapeType == "5" ||  lbottomShapeType == "2" || lbottomShapeType == "3" || lbottomShapeType == "6")
				{//Curved or Flat-Bottom
					RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
					if(diameterControl != null)
					{
						diameterControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam topdiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopDiameter");
					if(topdiamControl != null)
					{
						topdiamControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam topcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(topcylHeightControl != null)
					{
						topcylHeightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle4);
					}
				}
				else if (lbottomShapeType == "4") //Conical-Bottom
				{
					// Bottom code 4 appends TankBottomHeight as dtmSle5 after the four fields of
					// the curved or flat leaf.
					RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
					if(diameterControl != null)
					{
						diameterControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam topdiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopDiameter");
					if(topdiamControl != null)
					{
						topdiamControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam topcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(topcylHeightControl != null)
					{
						topcylHeightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle4);
					}
					RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
					if(bottomcylHeightControl != null)
					{
						bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle5);
					}
				}
				else if (lbottomShapeType == "1") //Conical-Bottom
				{
					// Bottom code 1 is the largest cylinder leaf, with six fields. Top and bottom
					// diameter take dtmSle2 and dtmSle3, so TankTopHeight shifts to dtmSle4,
					// TankMiddleHeight to dtmSle5 and TankBottomHeight to dtmSle6.
					RangeConfigParam middleDiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
					if(middleDiamControl != null)
					{
						middleDiamControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam topDiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopDiameter");
					if(topDiamControl != null)
					{
						topDiamControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam bottomDiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomDiameter");
					if(bottomDiamControl != null)
					{
						bottomDiamControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam topcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(topcylHeightControl != null)
					{
						topcylHeightControl.UnRegisterCallBackForValue(dtmSle4);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle5);
					}
					RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
					if(bottomcylHeightControl != null)
					{
						bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle6);
					}
				}
				else if (lbottomShapeType == "7")//MiddleBottomHertical
				{
					// Bottom code 7 replaces TankBottomHeight with TankMiddleBottomHeight at
					// dtmSle4 and puts TankMiddleHeight after it at dtmSle5. Here,
					// bottomcylHeightControl holds TankMiddleHeight.
					RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
					if(diameterControl != null)
					{
						diameterControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam topdiamControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopDiameter");
					if(topdiamControl != null)
					{
						topdiamControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam topcylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(topcylheightControl != null)
					{
						topcylheightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleBottomHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle4);
					}
					RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(bottomcylHeightControl != null)
					{
						bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle5);
					}
				}
			}
			else if (lShapeType == "2" && lorientationTypeSelectedValue == "1")  //InclinedConicalBottom
			{
				// With direction 1, only top codes 0/2/3/5/6 and 4 are handled, and inside each
				// only bottom codes 0/2/3/5/6 and 4. Any other top or bottom code under middle
				// shape 2 and direction 1 detaches nothing. DistanceOfDevice and
				// AngleOfInclination always come last in these leaves and take the two highest
				// handlers.
				if(ltopShapeType == "0"|| ltopShapeType == "5" ||  ltopShapeType == "2" || ltopShapeType == "3" || ltopShapeType == "6")
				{
					if(lbottomShapeType == "0" || lbottomShapeType == "5" || lbottomShapeType == "2" || lbottomShapeType == "3" || lbottomShapeType == "6") //Curved or Flat-Bottom
					{
						RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
						if(diameterControl != null)
						{
							diameterControl.UnRegisterCallBackForValue(dtmSle1);
						}
						RangeConfigParam heightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
						if(heightControl != null)
						{
							heightControl.UnRegisterCallBackForValue(dtmSle2);
						}
						// With four fields, this leaf gives DistanceOfDevice dtmSle3 and
						// AngleOfInclination dtmSle4. Each added dimension in a sibling leaf
						// pushes this pair up by one.
						RangeConfigParam distanceDeviceControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","DistanceOfDevice");
						if(distanceDeviceControl != null)
						{
							distanceDeviceControl.UnRegisterCallBackForValue(dtmSle3);
						}
						RangeConfigParam angleInclinationControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","AngleOfInclination");
						if(angleInclinationControl != null)
						{
							angleInclinationControl.UnRegisterCallBackForValue(dtmSle4);
						}
					}
					else if (lbottomShapeType == "4") //Conical-Bottom
					{
						// Bottom code 4 inserts TankBottomHeight as dtmSle3 ahead of the
						// inclination pair, which moves to dtmSle4 and dtmSle5.
						RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
						if(diameterControl != null)
						{
							diameterControl.UnRegisterCallBackForValue(dtmSle1);
						} 
						RangeConfigParam middlecylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
						if(middlecylheightControl != null)
						{
							middlecylheightControl.UnRegisterCallBackForValue(dtmSle2);
						}
						RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
						if(bottomcylHeightControl != null)
						{
							bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle3);
						}
						RangeConfigParam distanceDeviceControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","DistanceOfDevice");
						if(distanceDeviceControl != null)
						{
							distanceDeviceControl.UnRegisterCallBackForValue(dtmSle4);
						}
						RangeConfigParam angleInclinationControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","AngleOfInclination");
						if(angleInclinationControl != null)
						{
							angleInclinationControl.UnRegisterCallBackForValue(dtmSle5);
						}
					}
				}
				else if(ltopShapeType == "4" )
				{
					// Top code 4 under direction 1 places TankTopHeight after the middle height,
					// as dtmSle3. In the direction 0 top-4 tree it comes before the middle height,
					// as dtmSle2.
					if(lbottomShapeType == "0" || lbottomShapeType == "5" || lbottomShapeType == "2" || lbottomShapeType == "3" || lbottomShapeType == "6")  //Curved&Flat
					{
						RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
						if(diameterControl != null)
						{
							diameterControl.UnRegisterCallBackForValue(dtmSle1);
						}
						RangeConfigParam middleheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
						if(middleheightControl != null)
						{
							middleheightControl.UnRegisterCallBackForValue(dtmSle2);
						}
						RangeConfigParam topcylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
						if(topcylheightControl != null)
						{
							topcylheightControl.UnRegisterCallBackForValue(dtmSle3);
						}
						RangeConfigParam distanceDeviceControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","DistanceOfDevice");
						if(distanceDeviceControl != null)
						{
							distanceDeviceControl.UnRegisterCallBackForValue(dtmSle4);
						}
						RangeConfigParam angleInclinationControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","AngleOfInclination");
						if(angleInclinationControl != null)
						{
							angleInclinationControl.UnRegisterCallBackForValue(dtmSle5);
						}
					}
					else if (lbottomShapeType == "4") //Conical-Bottom
					{
						// This leaf detaches six fields, the most of any inclined cylinder case:
						// TankBottomHeight as dtmSle4 and the inclination pair as dtmSle5 and
						// dtmSle6.
						RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
						if(diameterControl != null)
						{
							diameterControl.UnRegisterCallBackForValue(dtmSle1);
						}
						RangeConfigParam middleheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
						if(middleheightControl != null)
						{
							middleheightControl.UnRegisterCallBackForValue(dtmSle2);
						}
						RangeConfigParam topcylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
						if(topcylheightControl != null)
						{
							topcylheightControl.UnRegisterCallBackForValue(dtmSle3);
						}
						RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
						if(bottomcylHeightControl != null)
						{
							bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle4);
						}
						RangeConfigParam distanceDeviceControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","DistanceOfDevice");
						if(distanceDeviceControl != null)
						{
							distanceDeviceControl.UnRegisterCallBackForValue(dtmSle5);
						}
						RangeConfigParam angleInclinationControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","AngleOfInclination");
						if(angleInclinationControl != null)
						{
							angleInclinationControl.UnRegisterCallBackForValue(dtmSle6);
						}
					}
				}
			}
				//newtank
			else if(lShapeType == "0" && lorientationTypeSelectedValue == "0" && ltopShapeType =="1")  //Rectangular
			{
				// This tree handles middle shape 0, direction 0 and top code 1, using the
				// RectangleTop/Middle/Bottom depth and width fields plus the tank heights. Only
				// bottom codes 1, 0 and 7 are handled, so any other bottom code detaches nothing.
				if(lbottomShapeType == "1" ) //Rectangular with sloped bottom
				{
					// middledepthControl holds RectangleTopDepth, and bottomdepthControl below
					// holds RectangleMiddleDepth. In this leaf the three depths take dtmSle1 to
					// dtmSle3, the three widths dtmSle4 to dtmSle6 and the three heights dtmSle7
					// to dtmSle9. That is nine handlers, the most any leaf uses.
					RangeConfigParam middledepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleTopDepth");
					if(middledepthControl != null)
					{
						middledepthControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam bottomdepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleDepth");
					if(bottomdepthControl != null)
					{
						bottomdepthControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam topdepthcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleBottomDepth");
					if(topdepthcylHeightControl != null)
					{
						topdepthcylHeightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam topwidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleTopWidth");
					if(topwidthControl != null)
					{
						topwidthControl.UnRegisterCallBackForValue(dtmSle4);
					}
					RangeConfigParam middlewidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleWidth");
					if(middlewidthControl != null)
					{
						middlewidthControl.UnRegisterCallBackForValue(dtmSle5);
					}
					RangeConfigParam bottomwidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleBottomWidth");
					if(bottomwidthControl != null)
					{
						bottomwidthControl.UnRegisterCallBackForValue(dtmSle6);
					}
					RangeConfigParam topcylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(topcylheightControl != null)
					{
						topcylheightControl.UnRegisterCallBackForValue(dtmSle7);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle8);
					}
					RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
					if(bottomcylHeightControl != null)
					{
						bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle9);
					}
				}
				else if (lbottomShapeType == "0") //Curved or Flat-Bottom
				{
					// Bottom code 0 drops the bottom depth, bottom width and TankBottomHeight, and
					// the remaining six fields close up to dtmSle1 through dtmSle6. Only code 0 is
					// tested here, not the 2, 3, 5, 6 group used in the cylinder trees.
					RangeConfigParam middledepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleTopDepth");
					if(middledepthControl != null)
					{
						middledepthControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam bottomdepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleDepth");
					if(bottomdepthControl != null)
					{
						bottomdepthControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam topwidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleTopWidth");
					if(topwidthControl != null)
					{
						topwidthControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam middlewidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleWidth");
					if(middlewidthControl != null)
					{
						middlewidthControl.UnRegisterCallBackForValue(dtmSle4);
					}
					RangeConfigParam topcylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(topcylheightControl != null)
					{
						topcylheightControl.UnRegisterCallBackForValue(dtmSle5);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle6);
					}
				}
					//MiddleBottomHertical
				else if(lbottomShapeType == "7")
				{
					// Bottom code 7 detaches the same first five fields on the same handlers as
					// the code 0 leaf. It then puts TankMiddleBottomHeight at dtmSle6 and moves
					// TankMiddleHeight to dtmSle7.
					RangeConfigParam middledepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleTopDepth");
					if(middledepthControl != null)
					{
						middledepthControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam bottomdepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleDepth");
					if(bottomdepthControl != null)
					{
						bottomdepthControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam topwidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleTopWidth");
					if(topwidthControl != null)
					{
						topwidthControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam middlewidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleWidth");
					if(middlewidthControl != null)
					{
						middlewidthControl.UnRegisterCallBackForValue(dtmSle4);
					}
					RangeConfigParam topcylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankTopHeight");
					if(topcylheightControl != null)
					{
						topcylheightControl.UnRegisterCallBackForValue(dtmSle5);
					}
					RangeConfigParam middlecylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleBottomHeight");
					if(middlecylheightControl != null)
					{
						middlecylheightControl.UnRegisterCallBackForValue(dtmSle6);
					}
					// This local differs from middlecylheightControl above only by letter case. C#
					// treats them as two distinct variables, here holding TankMiddleHeight and
					// TankMiddleBottomHeight.
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle7);
					}
				}
			}
				//end
			else if(lShapeType == "0" && lorientationTypeSelectedValue == "0" && ltopShapeType =="0")  //Rectangular
			{
				// With top code 0, no RectangleTop field or TankTopHeight is detached, so the
				// sloped-bottom leaf covers middle and bottom depth, middle and bottom width, and
				// middle and bottom height. A rectangular tank on direction 0 with a top code
				// other than 1 or 0 matches no branch.
				if(lbottomShapeType == "1" ) //Rectangular with sloped bottom
				{
					RangeConfigParam middledepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleDepth");
					if(middledepthControl != null)
					{
						middledepthControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam bottomdepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleBottomDepth");
					if(bottomdepthControl != null)
					{
						bottomdepthControl.UnRegisterCallBackForValue(dtmSle2);
					}
					// topdepthcylHeightControl holds RectangleMiddleWidth, and topwidthControl
					// below holds RectangleBottomWidth. These variable names do not describe the
					// fields they hold.
					RangeConfigParam topdepthcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleWidth");
					if(topdepthcylHeightControl != null)
					{
						topdepthcylHeightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam topwidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleBottomWidth");
					if(topwidthControl != null)
					{
						topwidthControl.UnRegisterCallBackForValue(dtmSle4);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle5);
					}
					RangeConfigParam bottomcylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankBottomHeight");
					if(bottomcylHeightControl != null)
					{
						bottomcylHeightControl.UnRegisterCallBackForValue(dtmSle6);
					}
				}
				else if (lbottomShapeType == "0") //Curved or Flat-Bottom
				{
					// This is the smallest rectangular leaf: middle depth, middle width and middle
					// height on dtmSle1 to dtmSle3.
					RangeConfigParam middledepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleDepth");
					if(middledepthControl != null)
					{
						middledepthControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam middlewidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleWidth");
					if(middlewidthControl != null)
					{
						middlewidthControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam middlecylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylheightControl != null)
					{
						middlecylheightControl.UnRegisterCallBackForValue(dtmSle3);
					}
				}
					//MiddleBottomHertical
				else if(lbottomShapeType == "7")
				{
					// This leaf detaches the same first two fields as the code 0 leaf, then
					// TankMiddleBottomHeight at dtmSle3 and TankMiddleHeight at dtmSle4.
					RangeConfigParam middledepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleDepth");
					if(middledepthControl != null)
					{
						middledepthControl.UnRegisterCallBackForValue(dtmSle1);
					}
					RangeConfigParam middlewidthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleWidth");
					if(middlewidthControl != null)
					{
						middlewidthControl.UnRegisterCallBackForValue(dtmSle2);
					}
					RangeConfigParam middlecylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleBottomHeight");
					if(middlecylheightControl != null)
					{
						middlecylheightControl.UnRegisterCallBackForValue(dtmSle3);
					}
					RangeConfigParam middlecylHeightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
					if(middlecylHeightControl != null)
					{
						middlecylHeightControl.UnRegisterCallBackForValue(dtmSle4);
					}
				}
			}
			else if(lShapeType == "0" && lorientationTypeSelectedValue == "1") //RectangularInclined
			{
				// Direction 1 with middle shape 0 detaches one fixed set whatever the top and
				// bottom codes are. DistanceOfDevice is second (dtmSle2) and AngleOfInclination
				// last (dtmSle5), whereas in the inclined cylinder leaves the pair always comes
				// last together.
				RangeConfigParam widthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleWidth");
				if(widthControl != null)
				{
					widthControl.UnRegisterCallBackForValue(dtmSle1);
				}
				RangeConfigParam distanceDeviceControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","DistanceOfDevice");
				if(distanceDeviceControl != null)
				{
					distanceDeviceControl.UnRegisterCallBackForValue(dtmSle2);
				}
				RangeConfigParam middledepthControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","RectangleMiddleDepth");
				if(middledepthControl != null)
				{
					middledepthControl.UnRegisterCallBackForValue(dtmSle3);
				}
				RangeConfigParam middlecylheightControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleHeight");
				if(middlecylheightControl != null)
				{
					middlecylheightControl.UnRegisterCallBackForValue(dtmSle4);
				}
				RangeConfigParam angleInclinationControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","AngleOfInclination");
				if(angleInclinationControl != null)
				{
					angleInclinationControl.UnRegisterCallBackForValue(dtmSle5);
				}
			}
			else if(lShapeType == "1") //Circular
			{
				// Middle shape 1 ignores the direction, top and bottom codes and detaches only
				// TankMiddleDiameter. It passes dtmSle5, whereas the cylinder leaves pair that
				// field with dtmSle1.
				RangeConfigParam diameterControl = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup","TankMiddleDiameter");
				if(diameterControl != null)
				{
					diameterControl.UnRegisterCallBackForValue(dtmSle5);
				}
			}
		}
	}
}
