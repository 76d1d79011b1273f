/*
 * Detaches each of this control's eleven group-box controls from the configuration parameter it is
 * bound to, one control at a time in a fixed order. For each control, the index it reports is
 * looked up in vFieldProp to get a class name and a field name. The parent window resolves those
 * names to a BaseConfigParam, and that parameter is asked to unregister the control. Which
 * unregister call is made depends on the vAttribute entry at the running counter k, so the order
 * of the blocks and the order of the array entries must stay in step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_TankHeight : UdBase
	{
        // UnRegister CallBacks

        public override void UnRegisterCallBacks()
        {
            // Holds the field description for the control being handled; it starts null, so the
            // first block unregisters nothing unless its index is in range.
            McFieldProp vMcField = null;
            // One entry per block, read at position k. "Min" and "Max" pick the min or max
            // unregister call, and an empty string falls through to the general
            // UnRegisterCallBacks. The _from controls line up with "Min", the _to controls with
            // "Max", and the rest with "". Adding or reordering a block without changing this
            // array shifts every later pairing, and a block reading past the eleventh entry throws
            // IndexOutOfRangeException.
            string[] vAttribute = { "", "Min", "Max", "", "", "Min", "Max", "", "", "Min", "Max" };
            // -1 is only a starting value; each block overwrites it with its control's getIndex()
            // result before using it.
            int vVectorIndex = -1;
            // Counter into vAttribute, advanced once at the end of every block, so the first block
            // reads entry 0 and the eleventh reads entry 10.
            int k = 0;

            // ID: wca_TankHeight
            vVectorIndex = udGroupBox0_wca_TankHeight.getIndex();
            // The bounds check keeps a negative index such as -1, or one at or beyond Count, from
            // throwing when vFieldProp is indexed.
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                // The parent window must be a WinBase or the cast throws InvalidCastException. The
                // lookup uses the class and field names stored in the field description. The
                // result is cast directly to BaseConfigParam, so an object of another type throws,
                // while null passes through to the check below.
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                // A null parameter skips the unregister step for this control, but k is still
                // advanced after the block, so later blocks keep their pairing.
                if (vData != null)
                {
                    // Here k is 0 and vAttribute[0] is "", so none of the named cases match and
                    // the general UnRegisterCallBacks is called for this control.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_TankHeight);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_TankHeight);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_TankHeight);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_TankHeight);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_TankHeight);
                }
            }
            // Advancing k outside both if blocks keeps it in step even when this control was
            // skipped; it is now 1.
            k++;
            
            // ID: wca_TankHeigth_from
            vVectorIndex = udGroupBox0_wca_TankHeigth_from.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                // Same lookup as in the first block, now using the field description found for the
                // _from control.
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // k is 1 here and vAttribute[1] is "Min", so the third branch runs and calls
                    // UnRegisterCallBacksForMin for this control.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_TankHeigth_from);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_TankHeigth_from);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_TankHeigth_from);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_TankHeigth_from);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_TankHeigth_from);
                }
            }
            // k becomes 2, which pairs the next control with the "Max" entry.
            k++;
            
            // ID: wca_TankHeight_to
            vVectorIndex = udGroupBox0_wca_TankHeight_to.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // vAttribute[2] is "Max", so only the fourth branch runs and
                    // UnRegisterCallBacksForMax is called.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_TankHeight_to);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_TankHeight_to);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_TankHeight_to);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_TankHeight_to);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_TankHeight_to);
                }
            }
            // k becomes 3, pairing the buffer control with an empty entry.
            k++;
            
            // ID: wca_TankHeight_Buffer
            vVectorIndex = udGroupBox0_wca_TankHeight_Buffer.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // vAttribute[3] is "", so the buffer control is unregistered through the
                    // general call rather than a min or max one.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_TankHeight_Buffer);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_TankHeight_Buffer);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_TankHeight_Buffer);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_TankHeight_Buffer);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_TankHeight_Buffer);
                }
            }
            // k becomes 4, which is again an empty entry.
            k++;
            
            // ID: wca_Probe_Length
            vVectorIndex = udGroupBox0_wca_Probe_Length.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // At k = 4 the entry is "", so this control takes the general
                    // UnRegisterCallBacks path.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_Probe_Length);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_Probe_Length);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_Probe_Length);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_Probe_Length);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_Probe_Length);
                }
            }
            // k becomes 5, the start of the second group, whose pairing of "Min", "Max" and ""
            // matches the first group's _from, _to and buffer controls.
            k++;
            
            // ID: wca_ProbeLenModified_from
            vVectorIndex = udGroupBox0_wca_ProbeLenModified_from.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // vAttribute[5] is "Min", so UnRegisterCallBacksForMin is called for this
                    // control.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_ProbeLenModified_from);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_ProbeLenModified_from);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_ProbeLenModified_from);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_ProbeLenModified_from);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_ProbeLenModified_from);
                }
            }
            // k becomes 6.
            k++;
            
            // ID: wca_ProbeLenModified_to
            vVectorIndex = udGroupBox0_wca_ProbeLenModified_to.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // vAttribute[6] is "Max", so the max-specific unregister call is made.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_ProbeLenModified_to);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_ProbeLenModified_to);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_ProbeLenModified_to);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_ProbeLenModified_to);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_ProbeLenModified_to);
                }
            }
            // k becomes 7.
            k++;
            
            // ID: wca_ProbeLenModified_Buffer
            vVectorIndex = udGroupBox0_wca_ProbeLenModified_Buffer.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // vAttribute[7] is "", so the general UnRegisterCallBacks is used for this
                    // buffer control.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_ProbeLenModified_Buffer);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_ProbeLenModified_Buffer);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_ProbeLenModified_Buffer);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_ProbeLenModified_Buffer);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_ProbeLenModified_Buffer);
                }
            }
            // k becomes 8.
            k++;
            
            // ID: wca_Blocking_Distance
            vVectorIndex = udGroupBox0_wca_Blocking_Distance.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // vAttribute[8] is "", so this control is detached through the general call.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_Blocking_Distance);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_Blocking_Distance);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_Blocking_Distance);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_Blocking_Distance);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_Blocking_Distance);
                }
            }
            // k becomes 9, pairing the next control with "Min".
            k++;
            
            // ID: wca_Blocking_Distance_from
            vVectorIndex = udGroupBox0_wca_Blocking_Distance_from.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // vAttribute[9] is "Min", so UnRegisterCallBacksForMin is called.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_Blocking_Distance_from);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_Blocking_Distance_from);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_Blocking_Distance_from);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_Blocking_Distance_from);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_Blocking_Distance_from);
                }
            }
            // k becomes 10, the last index of vAttribute.
            k++;
            
            // ID: wca_Blocking_Distance_to
            vVectorIndex = udGroupBox0_wca_Blocking_Distance_to.getIndex();
            if ((vVectorIndex >= 0) && (vVectorIndex < vFieldProp.Count))
            vMcField = (McFieldProp)vFieldProp[vVectorIndex];
            if (vMcField != null)
            {
                BaseConfigParam vData = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcField.sAppClassName, vMcField.sAppClassFieldName);
                if (vData != null)
                {
                    // vAttribute[10] is "Max", so UnRegisterCallBacksForMax is called for the last
                    // control.
                    if (vAttribute[k] == "DefaultValue")
                        vData.UnRegisterCallBacksForDefault(udGroupBox0_wca_Blocking_Distance_to);
                    else if (vAttribute[k] == "Range")
                        vData.UnRegisterCallBacksForRange(udGroupBox0_wca_Blocking_Distance_to);
                    else if (vAttribute[k] == "Min")
                        vData.UnRegisterCallBacksForMin(udGroupBox0_wca_Blocking_Distance_to);
                    else if (vAttribute[k] == "Max")
                        vData.UnRegisterCallBacksForMax(udGroupBox0_wca_Blocking_Distance_to);
                    else
                        vData.UnRegisterCallBacks(udGroupBox0_wca_Blocking_Distance_to);
                }
            }
            // k ends at 11, equal to the length of vAttribute, so any further block would need one
            // more array entry.
            k++;
            
        }
	}
}
