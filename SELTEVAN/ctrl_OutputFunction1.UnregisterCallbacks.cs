/*
 * Detaches a fixed set of fifteen parameter-bound controls from the configuration parameters they
 * listen to. For each control in turn, UnRegisterCallBacks asks the control for an index into
 * vFieldProp and takes the McFieldProp stored there. It then uses that entry's class and field
 * names to find a BaseConfigParam on the parent window through retrieveFieldFirstLevel. A parallel
 * string table, read through a counter that advances after every block, picks which unregister
 * call that parameter receives. The order of the control blocks and the order of the table entries
 * must stay matched one for one.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_OutputFunction1 : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Overrides the UdBase hook; it only removes registrations and returns nothing, so it has
		/// no effect on the parameters' values themselves.
		/// </summary>
		public override  void  UnRegisterCallBacks()
		{
			// Declared once for all blocks and assigned only when a control's index falls inside
			// vFieldProp; its starting null makes the first block do nothing when that control has
			// no valid index.
			McFieldProp mcFP = null;
			// Entry k names the listener kind for the k-th block below: an empty string falls
			// through to the general UnRegisterCallBacks, "DefaultValue" selects the default
			// variant and "Range" the range variant. Fifteen entries serve fifteen blocks, so
			// inserting or removing a control means editing this table at the same position, or
			// later blocks use the wrong kind or read past the end and throw
			// IndexOutOfRangeException.
			String[] sArrListeners = new String[]{"","DefaultValue","","DefaultValue","Range","","DefaultValue","Range","","DefaultValue","","DefaultValue","","DefaultValue","Range"};
			// Starts at -1 but is overwritten by getIndex before any use.
			int iIndex = - 1;
			// Position in sArrListeners for the block being processed; it is never reset, so it
			// equals the number of blocks already passed.
			int iTraceArr = 0;

			// The control supplies its own slot in vFieldProp; the bounds check below skips the
			// lookup for negative or too-large values instead of letting the list indexer throw.
			iIndex = udGroupBox0_wca_OutputFunction1.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			// Without a field description there are no class and field names to resolve, so
			// nothing is unregistered for this control.
			if(mcFP != null)
			{
				// Both casts are direct, so they throw InvalidCastException if the parent is not a
				// WinBase or the found field is not a BaseConfigParam; a null result passes the
				// cast and is handled by the next check.
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				// A name pair that resolves to no field is skipped quietly, so a missing parameter
				// does not stop the remaining controls from being detached.
				if(bcp != null)
				{
					// String == compares by value in C#. Here iTraceArr is 0 and entry 0 is empty,
					// so none of the named branches match and the general UnRegisterCallBacks is
					// called for this control.
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputFunction1);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputFunction1);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputFunction1);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputFunction1);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_OutputFunction1);
				}
			}
			// Advances whether or not anything was unregistered above, which keeps every later
			// block paired with its own table entry even when a block is skipped.
			iTraceArr++;
			// Second block: iTraceArr is 1, whose entry is "DefaultValue", so a found parameter
			// gets UnRegisterCallBacksForDefault.
			iIndex = udGroupBox0_wca_OutputFunction_1_Default.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				// The parent window and field are fetched again in every block rather than reused,
				// so each control resolves its own parameter from its own McFieldProp.
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputFunction_1_Default);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputFunction_1_Default);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputFunction_1_Default);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputFunction_1_Default);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_OutputFunction_1_Default);
				}
			}
			// Keeps the counter aligned before the third block reads its entry.
			iTraceArr++;
			// Third block: entry 2 is empty, so the general UnRegisterCallBacks is used.
			iIndex = udGroupBox0_wca_Level_4mA.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_4mA);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_4mA);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_4mA);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_4mA);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_Level_4mA);
				}
			}
			iTraceArr++;
			// Fourth block: entry 3 is "DefaultValue", giving the default-value unregister.
			iIndex = udGroupBox0_wca_Level_4mA_Default.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_4mA_Default);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_4mA_Default);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_4mA_Default);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_4mA_Default);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_Level_4mA_Default);
				}
			}
			iTraceArr++;
			// Fifth block: entry 4 is "Range", the first block that takes the
			// UnRegisterCallBacksForRange branch.
			iIndex = udGroupBox0_wca_Level_4mA_Range.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_4mA_Range);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_4mA_Range);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_4mA_Range);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_4mA_Range);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_Level_4mA_Range);
				}
			}
			iTraceArr++;
			// Sixth block: entry 5 is empty, so the general unregister applies.
			iIndex = udGroupBox0_wca_Level_20mA.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_20mA);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_20mA);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_20mA);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_20mA);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_Level_20mA);
				}
			}
			iTraceArr++;
			// Seventh block: entry 6 is "DefaultValue", giving the default-value unregister.
			iIndex = udGroupBox0_wca_Level_20mA_Default.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_20mA_Default);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_20mA_Default);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_20mA_Default);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_20mA_Default);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_Level_20mA_Default);
				}
			}
			iTraceArr++;
			// Eighth block: entry 7 is "Range", so the range unregister is used.
			iIndex = udGroupBox0_wca_Level_20mA_Range.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_20mA_Range);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_20mA_Range);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_20mA_Range);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_20mA_Range);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_Level_20mA_Range);
				}
			}
			iTraceArr++;
			// Ninth block: entry 8 is empty, falling through to the general unregister.
			iIndex = udGroupBox0_wca_OutputRange.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputRange);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputRange);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputRange);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputRange);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_OutputRange);
				}
			}
			iTraceArr++;
			// Tenth block: entry 9 is "DefaultValue", giving the default-value unregister.
			iIndex = udGroupBox0_wca_OutputRange_Default.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputRange_Default);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputRange_Default);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputRange_Default);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputRange_Default);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_OutputRange_Default);
				}
			}
			iTraceArr++;
			// Eleventh block: entry 10 is empty, so the general unregister is used.
			iIndex = udGroupBox0_wca_ErrorHandling1.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_ErrorHandling1);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_ErrorHandling1);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_ErrorHandling1);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_ErrorHandling1);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_ErrorHandling1);
				}
			}
			iTraceArr++;
			// Twelfth block: entry 11 is "DefaultValue", giving the default-value unregister.
			iIndex = udGroupBox0_wca_ErrorHandling1_Default.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_ErrorHandling1_Default);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_ErrorHandling1_Default);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_ErrorHandling1_Default);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_ErrorHandling1_Default);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_ErrorHandling1_Default);
				}
			}
			iTraceArr++;
			// Thirteenth block: entry 12 is empty, so the general unregister is used.
			iIndex = udGroupBox0_wca_HARTAddress.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_HARTAddress);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_HARTAddress);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_HARTAddress);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_HARTAddress);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_HARTAddress);
				}
			}
			iTraceArr++;
			// Fourteenth block: entry 13 is "DefaultValue", giving the default-value unregister.
			iIndex = udGroupBox0_wca_HARTAddress_Default.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_HARTAddress_Default);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_HARTAddress_Default);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_HARTAddress_Default);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_HARTAddress_Default);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_HARTAddress_Default);
				}
			}
			iTraceArr++;
			// Fifteenth and last block: entry 14 is "Range", the final element of sArrListeners,
			// so the range unregister is used.
			iIndex = udGroupBox0_wca_HARTAddress_Range.getIndex();
			if(iIndex >= 0 && iIndex < vFieldProp.Count)
				mcFP = (McFieldProp)(vFieldProp[iIndex]);
			if(mcFP != null)
			{
				BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName,mcFP.sAppClassFieldName);
				if(bcp != null)
				{
					if(sArrListeners[iTraceArr] == "DefaultValue")
						bcp.UnRegisterCallBacksForDefault(udGroupBox0_wca_HARTAddress_Range);
					else if(sArrListeners[iTraceArr] == "Range")
						bcp.UnRegisterCallBacksForRange(udGroupBox0_wca_HARTAddress_Range);
					else if(sArrListeners[iTraceArr] == "Min")
						bcp.UnRegisterCallBacksForMin(udGroupBox0_wca_HARTAddress_Range);
					else if(sArrListeners[iTraceArr] == "Max")
						bcp.UnRegisterCallBacksForMax(udGroupBox0_wca_HARTAddress_Range);
					else
						bcp.UnRegisterCallBacks(udGroupBox0_wca_HARTAddress_Range);
				}
			}
			// Leaves the counter at 15, equal to the table length; any block added after this
			// point would need a sixteenth table entry first.
			iTraceArr++;
		}
	}
}
