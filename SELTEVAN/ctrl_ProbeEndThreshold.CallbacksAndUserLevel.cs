/*
 * Ties seven value controls of this user control to configuration parameters. Each control's
 * getIndex() picks an McFieldProp from vFieldProp, and that entry's class and field names are
 * resolved to a BaseConfigParam through the parent window's retrieveFieldFirstLevel. The same
 * lookup drives three passes over the controls in one fixed order: threshold, its from and to,
 * buffer, gain, its from and to. The passes detach the controls as listeners, switch them between
 * read-only, editable and locked for the current access level, and show an image for the first
 * parameter that resolves. UnRegisterCallBacks depends on that order because its typeStr entries
 * are matched to the controls by position.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class ctrl_ProbeEndThreshold : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Detaches each of the seven controls from the parameter it was bound to. For each control
		/// it chooses whether only the Min callbacks, only the Max callbacks or all callbacks are
		/// removed. A control whose index is outside vFieldProp, or whose parameter does not
		/// resolve, is passed over without error.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			//UnRegister Call Backs for the Controls in the current Instance
			string[] typeStr = new string[]{"", "Min", "Max","","","Min", "Max"};
			//typeStr[0] is Default or Normal.
			//Based on input string UnRegister's Call Back Functions for the Control.
			//If given type is "",DefaultValue or Range UnRegisters with that Specific 
			//Call Back else UnRegisters with All the Call Backs
			int i = (-1);
			// Holds the field description for the control currently being processed; it is filled
			// from vFieldProp by position.
			com.obdavio.dtmgen.csguilib.McFieldProp oMcFieldProp = null;
			// Position in typeStr for the current control; it is advanced after each block so that
			// the seventh control, the gain's to control, reads typeStr[6].
			int ctrlIDCnt = 0;
			// getIndex() gives the control's slot in vFieldProp; the range check keeps a negative
			// or too-large index from throwing when the list is indexed.
			i = udGroupBox0_wca_ProbeEndThreshold.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[i];
			}
			// Without a field description there are no class and field names to look up, so no
			// callbacks are touched for this control.
			if(oMcFieldProp != null)
			{
				// Looks up the live parameter object by the application class name and field name
				// stored in the field description.
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// A parameter that cannot be found is skipped, since there is nothing to
				// unregister from.
				if(baseVar != null)
				{
					// typeStr[0] is the empty string, so the threshold control falls through to
					// the final else and has all its callbacks removed.
					if(typeStr[ctrlIDCnt]=="DefaultValue")
						baseVar.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold);
					else if(typeStr[ctrlIDCnt]=="Range")
						baseVar.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold);
					else if(typeStr[ctrlIDCnt]=="Min")
						baseVar.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold);
					else if(typeStr[ctrlIDCnt]=="Max")
						baseVar.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold);
					else
						baseVar.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold);
				}
			}	// end of if ctrlID
			// Entry 1 is "Min", so the from control loses only its Min callback registration and
			// keeps any others.
			ctrlIDCnt++;
			i = udGroupBox0_wca_ProbeEndThreshold_from.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(typeStr[ctrlIDCnt]=="DefaultValue")
						baseVar.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_from);
					else if(typeStr[ctrlIDCnt]=="Range")
						baseVar.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_from);
					else if(typeStr[ctrlIDCnt]=="Min")
						baseVar.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_from);
					else if(typeStr[ctrlIDCnt]=="Max")
						baseVar.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_from);
					else
						baseVar.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_from);
				}
			}	// end of if ctrlID	
			// Entry 2 is "Max", so only the Max callbacks of the to control are removed.
			ctrlIDCnt++;
			i = udGroupBox0_wca_ProbeEndThreshold_to.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(typeStr[ctrlIDCnt]=="DefaultValue")
						baseVar.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_to);
					else if(typeStr[ctrlIDCnt]=="Range")
						baseVar.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_to);
					else if(typeStr[ctrlIDCnt]=="Min")
						baseVar.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_to);
					else if(typeStr[ctrlIDCnt]=="Max")
						baseVar.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_to);
					else
						baseVar.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_to);
				}
			}	// end of if ctrlID	
			// Entry 3 is empty, so the buffer control is detached from every callback of its
			// parameter.
			ctrlIDCnt++;
			i = udGroupBox0_wca_ProbeEndThreshold_Buffer.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(typeStr[ctrlIDCnt]=="DefaultValue")
						baseVar.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_Buffer);
					else if(typeStr[ctrlIDCnt]=="Range")
						baseVar.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_Buffer);
					else if(typeStr[ctrlIDCnt]=="Min")
						baseVar.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_Buffer);
					else if(typeStr[ctrlIDCnt]=="Max")
						baseVar.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_Buffer);
					else
						baseVar.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndThreshold_Buffer);
				}
			}	// end of if ctrlID	
			// Entry 4 is empty as well, so every callback of the gain control is removed.
			ctrlIDCnt++;
			i = udGroupBox0_wca_ProbeEndGain1.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(typeStr[ctrlIDCnt]=="DefaultValue")
						baseVar.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndGain1);
					else if(typeStr[ctrlIDCnt]=="Range")
						baseVar.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndGain1);
					else if(typeStr[ctrlIDCnt]=="Min")
						baseVar.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndGain1);
					else if(typeStr[ctrlIDCnt]=="Max")
						baseVar.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndGain1);
					else
						baseVar.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndGain1);
				}
			}	// end of if ctrlID	
			// Entry 5 is "Min", pairing the gain's from control with its parameter's Min
			// callbacks, the same way the threshold's from control is paired.
			ctrlIDCnt++;
			i = udGroupBox0_wca_ProbeEndGain1_from.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(typeStr[ctrlIDCnt]=="DefaultValue")
						baseVar.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_from);
					else if(typeStr[ctrlIDCnt]=="Range")
						baseVar.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_from);
					else if(typeStr[ctrlIDCnt]=="Min")
						baseVar.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_from);
					else if(typeStr[ctrlIDCnt]=="Max")
						baseVar.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_from);
					else
						baseVar.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_from);
				}
			}	// end of if ctrlID	
			// Entry 6 is "Max", the last element of typeStr. A control added after this one needs
			// a new typeStr entry, or typeStr[7] would throw an IndexOutOfRangeException.
			ctrlIDCnt++;
			i = udGroupBox0_wca_ProbeEndGain1_to.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(typeStr[ctrlIDCnt]=="DefaultValue")
						baseVar.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_to);
					else if(typeStr[ctrlIDCnt]=="Range")
						baseVar.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_to);
					else if(typeStr[ctrlIDCnt]=="Min")
						baseVar.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_to);
					else if(typeStr[ctrlIDCnt]=="Max")
						baseVar.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_to);
					else
						baseVar.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndGain1_to);
				}
			}	// end of if ctrlID	
			ctrlIDCnt++;
		} // UnRegisterCallBacks


	//Update For UserLevel (Enable or Disable) the Controls based on Password's Accessibility
		public override void UpdateForUserLevel()
		{
			// Each control goes through the same three-way test. An inaccessible parameter on an
			// enabled field is locked. A field marked disabled in its description is only made
			// read-only. Otherwise read-only is cleared, and editability and value type follow the
			// parameter.
			int i=(-1);
			// Holds the field description for the control currently being tested; it is set from
			// vFieldProp only when the index passes the range check.
			McFieldProp oMcFieldProp = null;			
			i = udGroupBox0_wca_ProbeEndThreshold.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				// The parameter supplies IsAccessible, IsEnabled and ValueType; the field
				// description supplies bEnabled.
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					// The access check comes first but only counts when the field is enabled. For
					// example, IsAccessible false with bEnabled true gives read-only plus Locked,
					// while bEnabled false gives read-only whatever IsAccessible is.
					if(!baseVar.IsAccessible && oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndThreshold.SetReadOnly(true);	// disable the control
						// Locked is set in place of the parameter's own ValueType.
						udGroupBox0_wca_ProbeEndThreshold.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!oMcFieldProp.bEnabled)
					{
						// Only the read-only flag changes here; editability and value type are
						// left as they were.
						udGroupBox0_wca_ProbeEndThreshold.SetReadOnly(true);
					}
					else
					{
						// Read-only is cleared first and editability is then taken from IsEnabled.
						// An accessible but disabled parameter therefore ends up not read-only,
						// yet not editable either.
						udGroupBox0_wca_ProbeEndThreshold.SetReadOnly(false);
						if(!baseVar.IsEnabled)
							udGroupBox0_wca_ProbeEndThreshold.SetEditable(false);
						else
							udGroupBox0_wca_ProbeEndThreshold.SetEditable(true);
						// Copies the parameter's value type, replacing a Locked type left by an
						// earlier call once access is granted again.
						udGroupBox0_wca_ProbeEndThreshold.SetValueType(baseVar.ValueType);
					}
				}
			}

			// The threshold's from control goes through the same test, using its own field
			// description and parameter.
			i = udGroupBox0_wca_ProbeEndThreshold_from.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(!baseVar.IsAccessible && oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndThreshold_from.SetReadOnly(true);	// disable the control
						udGroupBox0_wca_ProbeEndThreshold_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndThreshold_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeEndThreshold_from.SetReadOnly(false);
						if(!baseVar.IsEnabled)
							udGroupBox0_wca_ProbeEndThreshold_from.SetEditable(false);
						else
							udGroupBox0_wca_ProbeEndThreshold_from.SetEditable(true);
						udGroupBox0_wca_ProbeEndThreshold_from.SetValueType(baseVar.ValueType);
					}
				}
			}

			// Same test for the threshold's to control.
			i = udGroupBox0_wca_ProbeEndThreshold_to.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(!baseVar.IsAccessible && oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndThreshold_to.SetReadOnly(true);	// disable the control
						udGroupBox0_wca_ProbeEndThreshold_to.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndThreshold_to.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeEndThreshold_to.SetReadOnly(false);
						if(!baseVar.IsEnabled)
							udGroupBox0_wca_ProbeEndThreshold_to.SetEditable(false);
						else
							udGroupBox0_wca_ProbeEndThreshold_to.SetEditable(true);
						udGroupBox0_wca_ProbeEndThreshold_to.SetValueType(baseVar.ValueType);
					}
				}
			}

			// Same test for the buffer control.
			i = udGroupBox0_wca_ProbeEndThreshold_Buffer.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(!baseVar.IsAccessible && oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndThreshold_Buffer.SetReadOnly(true);	// disable the control
						udGroupBox0_wca_ProbeEndThreshold_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndThreshold_Buffer.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeEndThreshold_Buffer.SetReadOnly(false);
						if(!baseVar.IsEnabled)
							udGroupBox0_wca_ProbeEndThreshold_Buffer.SetEditable(false);
						else
							udGroupBox0_wca_ProbeEndThreshold_Buffer.SetEditable(true);
						udGroupBox0_wca_ProbeEndThreshold_Buffer.SetValueType(baseVar.ValueType);
					}
				}
			}

			// The three gain controls below follow exactly the same rules as the threshold group.
			i = udGroupBox0_wca_ProbeEndGain1.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(!baseVar.IsAccessible && oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndGain1.SetReadOnly(true);	// disable the control
						udGroupBox0_wca_ProbeEndGain1.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndGain1.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeEndGain1.SetReadOnly(false);
						if(!baseVar.IsEnabled)
							udGroupBox0_wca_ProbeEndGain1.SetEditable(false);
						else
							udGroupBox0_wca_ProbeEndGain1.SetEditable(true);
						udGroupBox0_wca_ProbeEndGain1.SetValueType(baseVar.ValueType);
					}
				}
			}

			i = udGroupBox0_wca_ProbeEndGain1_from.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(!baseVar.IsAccessible && oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndGain1_from.SetReadOnly(true);	// disable the control
						udGroupBox0_wca_ProbeEndGain1_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndGain1_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeEndGain1_from.SetReadOnly(false);
						if(!baseVar.IsEnabled)
							udGroupBox0_wca_ProbeEndGain1_from.SetEditable(false);
						else
							udGroupBox0_wca_ProbeEndGain1_from.SetEditable(true);
						udGroupBox0_wca_ProbeEndGain1_from.SetValueType(baseVar.ValueType);
					}
				}
			}

			// Last control; after this block every resolvable control has its read-only, editable
			// and value-type state brought in line with the current access.
			i = udGroupBox0_wca_ProbeEndGain1_to.getIndex();
			if((i >= 0) && (i < vFieldProp.Count))
			{
				oMcFieldProp = (McFieldProp) vFieldProp[i];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null)
				{
					if(!baseVar.IsAccessible && oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndGain1_to.SetReadOnly(true);	// disable the control
						udGroupBox0_wca_ProbeEndGain1_to.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!oMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndGain1_to.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeEndGain1_to.SetReadOnly(false);
						if(!baseVar.IsEnabled)
							udGroupBox0_wca_ProbeEndGain1_to.SetEditable(false);
						else
							udGroupBox0_wca_ProbeEndGain1_to.SetEditable(true);
						udGroupBox0_wca_ProbeEndGain1_to.SetValueType(baseVar.ValueType);
					}
				}
			}

		} //end of UpdateForUserLevel

		/// <summary>
		/// Walks the seven controls in the same order and draws the image for the first one whose
		/// parameter resolves. The later controls are still looked up but are no longer drawn. Its
		/// only visible effect is the image that DrawImageInScreen puts on screen.
		/// </summary>
		private void SetInitialFocus(){
			// Set once an image has been drawn; each later block tests it, so at most one image is
			// produced per call.
			bool fimageflag=false;
			// Unlike in UnRegisterCallBacks, ctrlIDCnt here holds the vFieldProp index returned by
			// getIndex, not a counter.
			int ctrlIDCnt=(-1);
			com.obdavio.dtmgen.csguilib.McFieldProp oMcFieldProp = null;
			ctrlIDCnt = udGroupBox0_wca_ProbeEndThreshold.getIndex();
			if((ctrlIDCnt >= 0) && (ctrlIDCnt < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[ctrlIDCnt];
			}
			if(oMcFieldProp != null)
			{
				
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// Example: if the threshold's index is out of range but its from control resolves,
				// the first block is skipped and the from control's parameter is the one drawn.
				if(baseVar != null && fimageflag==false)
				{
					DrawImageInScreen(baseVar);
					fimageflag=true;
				}
			}	// end of if ctrlID
			ctrlIDCnt = udGroupBox0_wca_ProbeEndThreshold_from.getIndex();
			if((ctrlIDCnt >= 0) && (ctrlIDCnt < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[ctrlIDCnt];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// Once fimageflag is true this test fails, so the lookup above has no effect on
				// the screen.
				if(baseVar != null&& fimageflag==false)
				{
					DrawImageInScreen(baseVar);	
					fimageflag=true;
				}
			}	// end of if ctrlID	
			ctrlIDCnt = udGroupBox0_wca_ProbeEndThreshold_to.getIndex();
			if((ctrlIDCnt >= 0) && (ctrlIDCnt < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[ctrlIDCnt];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null&& fimageflag==false)
				{
					DrawImageInScreen(baseVar);
					fimageflag=true;
				}
			}	// end of if ctrlID	
			ctrlIDCnt = udGroupBox0_wca_ProbeEndThreshold_Buffer.getIndex();
			if((ctrlIDCnt >= 0) && (ctrlIDCnt < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[ctrlIDCnt];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null&& fimageflag==false)
				{
					DrawImageInScreen(baseVar);
					fimageflag=true;
				}
			}	// end of if ctrlID	
			ctrlIDCnt = udGroupBox0_wca_ProbeEndGain1.getIndex();
			if((ctrlIDCnt >= 0) && (ctrlIDCnt < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[ctrlIDCnt];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null && fimageflag==false)
				{
					DrawImageInScreen(baseVar);
					fimageflag=true;
				}
			}	// end of if ctrlID	
			ctrlIDCnt = udGroupBox0_wca_ProbeEndGain1_from.getIndex();
			if((ctrlIDCnt >= 0) && (ctrlIDCnt < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[ctrlIDCnt];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null&& fimageflag==false)
				{
					DrawImageInScreen(baseVar);
					fimageflag=true;
				}
			}	// end of if ctrlID	
			// Last candidate. If no control resolves, DrawImageInScreen is never called and
			// parameterImage keeps whatever image it had.
			ctrlIDCnt = udGroupBox0_wca_ProbeEndGain1_to.getIndex();
			if((ctrlIDCnt >= 0) && (ctrlIDCnt < vFieldProp.Count))
			{
				oMcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[ctrlIDCnt];
			}
			if(oMcFieldProp != null)
			{
				BaseConfigParam baseVar = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(baseVar != null&& fimageflag==false)
				{
					DrawImageInScreen(baseVar);	
					fimageflag=true;	
				}
			}	// end of if ctrlID	
	}
	/// <summary>
	/// Asks the object returned by UserDTMConversion.GetUserDTMConversion() to render the given
	/// parameter using the path field, then puts the resulting bitmap into parameterImage.
	/// </summary>
	private void DrawImageInScreen(BaseVar Param){
		
		System.Drawing.Bitmap fimage=null;
		UserDTMConversion oConversioninvoke=UserDTMConversion.GetUserDTMConversion();
		// Whatever the conversion returns, including null, is assigned directly, replacing the
		// previous image.
		fimage=oConversioninvoke.DrawImageInScreen(Param,path);
		parameterImage.Image=fimage;
		
	}

		/// <summary>
		/// Has an empty body; calling it has no effect.
		/// </summary>
		public void DummyFunction()
		{
		}
	}
		

	
}
