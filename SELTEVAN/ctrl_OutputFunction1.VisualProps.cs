/*
 * Lays out the parameter rows of ctrl_OutputFunction1 when setVisualProp runs. The method walks
 * fifteen control pairs in a fixed order. Each pair is a udGroupBox0_wca_ control and its
 * udGroupBox0_st_wca_ partner, and every pair is passed, together with this control, to the parent
 * window's setVisibility. A string table read through a running counter gives one name per pair,
 * and a pair whose name is "Min" or "Max" has its st_ control moved and resized. The table order
 * and the call order must stay in step, because the counter is the only link between them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for ctrl_OutputFunction1.
    /// </summary>
    public partial class ctrl_OutputFunction1 : UdBase
    {
        /// <summary>
        /// This method  use for changing location,size of 
        /// control depend on parameter name.
        /// </summary>
        public override void setVisualProp()
        {
            // Holds one entry per pair below, in call order, so index k belongs to the k-th
            // setVisibility call. The entries follow the control name suffixes. For example, index
            // 4 is "Range" for Level_4mA_Range, index 13 is "DefaultValue" for
            // HARTAddress_Default, and plain parameters get an empty string. Adding or removing a
            // pair means editing this table at the same position. A table shorter than the call
            // sequence throws IndexOutOfRangeException at the first comparison past its end.
            string[] enum_name_to_fit = { "", "DefaultValue", "", "DefaultValue", "Range", "", "DefaultValue", "Range", "", "DefaultValue", "", "DefaultValue", "", "DefaultValue", "Range" };
            int enum_pos;
            // Starts at entry 0, which belongs to the first pair, OutputFunction1.
            enum_pos = 0;

            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_OutputFunction1, udGroupBox0_st_wca_OutputFunction1);
            // The cast throws InvalidCastException if the parent window is not a gu_window, and
            // the parent is fetched again for every pair. When the entry is exactly "Min" or
            // "Max", the st_ control is placed at x = 38 with width 100. Any other entry,
            // including the empty string, leaves its position and size unchanged.
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_OutputFunction1.Left = 38;
                udGroupBox0_st_wca_OutputFunction1.Width = 100;

            }
            // Each block ends by advancing the counter so the next block reads its own entry; here
            // it moves to entry 1 for OutputFunction_1_Default.
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_OutputFunction_1_Default, udGroupBox0_st_wca_OutputFunction_1_Default);
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_OutputFunction_1_Default.Left = 38;
                udGroupBox0_st_wca_OutputFunction_1_Default.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4mA, udGroupBox0_st_wca_Level_4mA);
            // Level_4mA reads entry 2, an empty string, as do the other pairs without a suffix.
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_Level_4mA.Left = 38;
                udGroupBox0_st_wca_Level_4mA.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4mA_Default, udGroupBox0_st_wca_Level_4mA_Default);
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_Level_4mA_Default.Left = 38;
                udGroupBox0_st_wca_Level_4mA_Default.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4mA_Range, udGroupBox0_st_wca_Level_4mA_Range);
            // Entry 4 is "Range", the first of three "Range" entries, at indexes 4, 7 and 14.
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_Level_4mA_Range.Left = 38;
                udGroupBox0_st_wca_Level_4mA_Range.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_20mA, udGroupBox0_st_wca_Level_20mA);
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_Level_20mA.Left = 38;
                udGroupBox0_st_wca_Level_20mA.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_20mA_Default, udGroupBox0_st_wca_Level_20mA_Default);
            // Level_20mA_Default reads entry 6, "DefaultValue".
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_Level_20mA_Default.Left = 38;
                udGroupBox0_st_wca_Level_20mA_Default.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_20mA_Range, udGroupBox0_st_wca_Level_20mA_Range);
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_Level_20mA_Range.Left = 38;
                udGroupBox0_st_wca_Level_20mA_Range.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_OutputRange, udGroupBox0_st_wca_OutputRange);
            // OutputRange reads entry 8. Despite its name, this pair has no "Range" suffix, so its
            // entry is empty.
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_OutputRange.Left = 38;
                udGroupBox0_st_wca_OutputRange.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_OutputRange_Default, udGroupBox0_st_wca_OutputRange_Default);
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_OutputRange_Default.Left = 38;
                udGroupBox0_st_wca_OutputRange_Default.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_ErrorHandling1, udGroupBox0_st_wca_ErrorHandling1);
            // ErrorHandling1 reads entry 10. This group has no _Range pair, so the table moves
            // straight on to its _Default entry at 11.
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_ErrorHandling1.Left = 38;
                udGroupBox0_st_wca_ErrorHandling1.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_ErrorHandling1_Default, udGroupBox0_st_wca_ErrorHandling1_Default);
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_ErrorHandling1_Default.Left = 38;
                udGroupBox0_st_wca_ErrorHandling1_Default.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_HARTAddress, udGroupBox0_st_wca_HARTAddress);
            // HARTAddress reads entry 12 and starts the last group of three pairs.
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_HARTAddress.Left = 38;
                udGroupBox0_st_wca_HARTAddress.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_HARTAddress_Default, udGroupBox0_st_wca_HARTAddress_Default);
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_HARTAddress_Default.Left = 38;
                udGroupBox0_st_wca_HARTAddress_Default.Width = 100;

            }
            enum_pos++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_HARTAddress_Range, udGroupBox0_st_wca_HARTAddress_Range);
            // Entry 14 is the final table slot, used by HARTAddress_Range.
            if (enum_name_to_fit[enum_pos] == "Min" || enum_name_to_fit[enum_pos] == "Max")
            {
                udGroupBox0_st_wca_HARTAddress_Range.Left = 38;
                udGroupBox0_st_wca_HARTAddress_Range.Width = 100;

            }
            // After this step the counter equals 15, the table length and the number of pairs
            // handled.
            enum_pos++;

        }
    }
}
