/*
 * Detaches the twelve group-box controls of this partial class from the configuration parameters
 * they were bound to, one control after another in a fixed sequence. For each control, its
 * getIndex value picks an entry in vFieldProp. That entry's application class name and field name
 * are looked up through the parent window's retrieveFieldFirstLevel, and the BaseConfigParam found
 * is told to drop the callbacks for that control. The string in aListOperationID at position
 * iCounter decides which unregister method is used. iCounter advances once per control, so the
 * array order and the block order must stay matched. Everything the method uses is held in locals,
 * so repeated calls start fresh.
 */
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Windows.Forms;

namespace SELTEVAN
{
    public partial class ctrl_OutputFunction2 : UdBase
    {
        //=== Tripped Methods =========================================================
        public override void UnRegisterCallBacks()
        {
            // Declared once for all twelve blocks and starts as null. In the first block, an index
            // outside vFieldProp leaves it null, so that control's lookup is skipped.
            McFieldProp oMcFieldProp = null;
            // Holds one entry per control block, in block order: slot n is read while iCounter is
            // n. "DefaultValue" selects UnRegisterCallBacksForDefault and "Range" selects
            // UnRegisterCallBacksForRange. "Min" and "Max" select their own methods. Any other
            // text, including "", falls through to the general UnRegisterCallBacks. The twelve
            // entries match the twelve blocks, so adding a control means adding its entry at the
            // same position; a block that reads past the last slot throws
            // IndexOutOfRangeException.
            string[] aListOperationID = {        "",
                                    "DefaultValue",
                                    "",
                                    "DefaultValue",
                                    "Range",
                                    "",
                                    "DefaultValue",
                                    "Range",
                                    "",
                                    "DefaultValue",
                                    "",
                                    "DefaultValue"
											};
            // Reassigned from each control's getIndex before it is tested, so it carries no value
            // from one block into the next test.
            int iIndex = -1;
            // Position in aListOperationID. It is 0 for the first control and is raised at the end
            // of every block, whatever the lookup found.
            int iCounter = 0;

            // action component name		: udGroupBox0_wca_OutputFunction2
            // base class name				: ctrl_DisplayUnit
            // base class file name			: ctrl_DisplayUnit.cs
            iIndex = udGroupBox0_wca_OutputFunction2.getIndex();
            // Only an index from 0 to Count - 1 reads vFieldProp. A negative value such as -1, or
            // one past the end (5 when vFieldProp holds 5 entries), fails one of the two tests.
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                // The explicit cast throws InvalidCastException if the entry is not an
                // McFieldProp; a null entry stays null and is stopped by the next test.
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            // Only a field property that is present goes on to the configuration lookup.
            if (oMcFieldProp != null)
            {
                // Finds the first-level field named by the property's application class and field
                // name. The parent must be a WinBase or the cast throws. A non-null result that is
                // not a BaseConfigParam also throws InvalidCastException instead of yielding null.
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                // A null result means no parameter was found, and this control is left as it is;
                // iCounter still advances after the block.
                if (oBaseConfigParam != null)
                {
                    // The tests compare string contents exactly and case-sensitively. Here
                    // iCounter is 0 and slot 0 is "", so no named branch matches and the final
                    // else calls the general UnRegisterCallBacks for this control.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputFunction2);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputFunction2);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        // The Min and Max tests extend the same chain. Because the four names
                        // differ, at most one named branch can match, and the order of the tests
                        // does not change the result.
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputFunction2);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputFunction2);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_OutputFunction2);

                }
            }
            // Sits outside both null checks, so a control whose lookup fails still uses up its
            // slot and the next control reads slot 1, not slot 0 again.
            iCounter++;
            // action component name		: udGroupBox0_wca_OutputFunction2_Default
            // base class name				: ctrl_DevCustomUnit
            // base class file name			: ctrl_DevCustomUnit.cs
            iIndex = udGroupBox0_wca_OutputFunction2_Default.getIndex();
            // The same bounds test is repeated with this control's own index; vFieldProp.Count is
            // read fresh in each block.
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                // The parameter is found from this control's own vFieldProp entry, and the control
                // passed to the unregister call is the _Default control, not the first one.
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // iCounter is 1 here and slot 1 is "DefaultValue", so the first test matches
                    // and UnRegisterCallBacksForDefault runs for this control.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputFunction2_Default);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputFunction2_Default);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputFunction2_Default);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputFunction2_Default);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_OutputFunction2_Default);

                }
            }
            // iCounter becomes 2, moving to the first of the three 4mA controls.
            iCounter++;
            // action component name		: udGroupBox0_wca_Passive_InterfaceLevel_4mA
            // base class name				: ctrl_ProbeInformation
            // base class file name			: ctrl_ProbeInformation.cs
            iIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA.getIndex();
            // The 4mA controls come as a group of three (base, _Default, _Range), and their slots
            // 2, 3 and 4 read "", "DefaultValue" and "Range" in that order.
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                // getWindowParent is called again in each block rather than cached, so every
                // control looks up its field on the window current at that moment.
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // iCounter is 2 and slot 2 is "", so this control ends in the general
                    // UnRegisterCallBacks.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Passive_InterfaceLevel_4mA);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Passive_InterfaceLevel_4mA);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Passive_InterfaceLevel_4mA);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Passive_InterfaceLevel_4mA);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_Passive_InterfaceLevel_4mA);

                }
            }
            // iCounter becomes 3, the slot for the 4mA _Default control.
            iCounter++;
            // action component name		: udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default
            // base class name				: ctrl_DevCustomUnit
            // base class file name			: ctrl_DevCustomUnit.cs
            iIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.getIndex();
            // Same bounds rule as the earlier blocks: only an index inside vFieldProp reads a new
            // entry.
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 3 is "DefaultValue", so this _Default control goes through
                    // UnRegisterCallBacksForDefault.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default);

                }
            }
            // iCounter becomes 4, the slot for the 4mA _Range control.
            iCounter++;
            // action component name		: udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range
            // base class name				: ctrl_DevCustomUnit
            // base class file name			: ctrl_DevCustomUnit.cs
            iIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                // A failed cast here throws out of the whole method, so the controls in later
                // blocks would not be unregistered.
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 4 is "Range". It fails the "DefaultValue" test and matches the next
                    // one, so UnRegisterCallBacksForRange runs for this control.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range);

                }
            }
            // iCounter becomes 5, starting the 20mA group, which repeats the 4mA pattern in slots
            // 5, 6 and 7.
            iCounter++;
            // action component name		: udGroupBox0_wca_Passive_InterfaceLevel_20mA
            // base class name				: ctrl_ProbeInformation
            // base class file name			: ctrl_ProbeInformation.cs
            iIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 5 is "", so the 20mA base control takes the general UnRegisterCallBacks
                    // path.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Passive_InterfaceLevel_20mA);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Passive_InterfaceLevel_20mA);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Passive_InterfaceLevel_20mA);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Passive_InterfaceLevel_20mA);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_Passive_InterfaceLevel_20mA);

                }
            }
            // iCounter becomes 6 for the 20mA _Default control.
            iCounter++;
            // action component name		: udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default
            // base class name				: ctrl_DevCustomUnit
            // base class file name			: ctrl_DevCustomUnit.cs
            iIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 6 is "DefaultValue", selecting UnRegisterCallBacksForDefault.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default);

                }
            }
            // iCounter becomes 7 for the 20mA _Range control.
            iCounter++;
            // action component name		: udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range
            // base class name				: ctrl_DevCustomUnit
            // base class file name			: ctrl_DevCustomUnit.cs
            iIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 7 is "Range", selecting UnRegisterCallBacksForRange; this is the last
                    // "Range" entry in the array.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range);

                }
            }
            // iCounter becomes 8. The remaining controls come in pairs (base, _Default), with no
            // _Range control.
            iCounter++;
            // action component name		: udGroupBox0_wca_OutputRange2
            // base class name				: ctrl_OutputFunction1
            // base class file name			: ctrl_OutputFunction1.cs
            iIndex = udGroupBox0_wca_OutputRange2.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 8 is "", so the OutputRange2 control goes through the general
                    // UnRegisterCallBacks.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputRange2);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputRange2);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputRange2);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputRange2);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_OutputRange2);

                }
            }
            // iCounter becomes 9 for the OutputRange2 _Default control.
            iCounter++;
            // action component name		: udGroupBox0_wca_OutputRange2_Default
            // base class name				: ctrl_DevCustomUnit
            // base class file name			: ctrl_DevCustomUnit.cs
            iIndex = udGroupBox0_wca_OutputRange2_Default.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 9 is "DefaultValue", so UnRegisterCallBacksForDefault runs.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputRange2_Default);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputRange2_Default);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputRange2_Default);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputRange2_Default);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_OutputRange2_Default);

                }
            }
            // iCounter becomes 10 for the ErrorHandling2 control.
            iCounter++;
            // action component name		: udGroupBox0_wca_ErrorHandling2
            // base class name				: ctrl_DisplayUnit
            // base class file name			: ctrl_DisplayUnit.cs
            iIndex = udGroupBox0_wca_ErrorHandling2.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 10 is "", so this control takes the general unregister path.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_ErrorHandling2);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_ErrorHandling2);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_ErrorHandling2);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_ErrorHandling2);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_ErrorHandling2);

                }
            }
            // iCounter becomes 11, the last valid slot.
            iCounter++;
            // action component name		: udGroupBox0_wca_ErrorHandling2_Default
            // base class name				: ctrl_DevCustomUnit
            // base class file name			: ctrl_DevCustomUnit.cs
            iIndex = udGroupBox0_wca_ErrorHandling2_Default.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                oMcFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (oMcFieldProp != null)
            {
                BaseConfigParam oBaseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
                if (oBaseConfigParam != null)
                {
                    // Slot 11 is "DefaultValue", selecting UnRegisterCallBacksForDefault for the
                    // final control.
                    if (aListOperationID[iCounter] == "DefaultValue")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_ErrorHandling2_Default);
                    }
                    else
                        if (aListOperationID[iCounter] == "Range")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_ErrorHandling2_Default);
                    }
                    else
                            if (aListOperationID[iCounter] == "Min")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_ErrorHandling2_Default);
                    }
                    else
                                if (aListOperationID[iCounter] == "Max")
                    {
                        oBaseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_ErrorHandling2_Default);
                    }
                    else
                                    oBaseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_ErrorHandling2_Default);

                }
            }
            // Leaves iCounter at 12, equal to the array length; nothing reads it after this point.
            iCounter++;
        }
        //=== Tripped Methods End =====================================================
    }
}
