/*
 * Goes through a fixed series of twelve control pairs on this user control and asks the parent
 * window to apply visibility to each pair. After each call it checks a mapped property name and
 * gives the second control of the pair a fixed left position and width if that name is Min or Max.
 * The mapped names come from a string array read by a running counter, so the array entries and
 * the call sequence must stay in the same order. The parent window decides visibility; this code
 * only passes it the controls.
 */
using System;
using System.Windows.Forms;
namespace SELTEVAN
{
    public partial class ctrl_OutputFunction2 : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// Every step casts getWindowParent() to gu_window, so a parent of another type throws
        /// InvalidCastException and a null parent throws NullReferenceException at the first
        /// setVisibility call.
        /// </summary>
        public override void setVisualProp()
        {
            // Holds one entry for each control pair below, in call order; 12 entries for 12 pairs.
            String[] memberAndPropertyMap = new String[]{
                "", //component undefined
                "DefaultValue", //visual property component member mapping
                "", //component undefined
                "DefaultValue", //visual property component member mapping
                "Range", //visual property component member mapping
                "", //component undefined
                "DefaultValue", //visual property component member mapping
                "Range", //visual property component member mapping
                "", //component undefined
                "DefaultValue", //visual property component member mapping
                "", //component undefined
                "DefaultValue", //visual property component member mapping
            };
            // Index of the current pair in memberAndPropertyMap, starting at the first pair.
            int i = 0;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_OutputFunction2, udGroupBox0_st_wca_OutputFunction2);
            // C# == on strings compares values. Entry 0 is the empty string, so this pair keeps
            // its designer layout.
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                // Sets Left to 38 and Width to 100 pixels, both fixed values that ignore the size
                // of the control's container.
                udGroupBox0_st_wca_OutputFunction2.Left = 38; udGroupBox0_st_wca_OutputFunction2.Width = 100;
            }
            // Moves on to the next entry. If a pair is added without a matching map entry, the
            // read after the last entry throws IndexOutOfRangeException. If an entry is inserted
            // out of order, every later pair is checked against the wrong name.
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_OutputFunction2_Default, udGroupBox0_st_wca_OutputFunction2_Default);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_OutputFunction2_Default.Left = 38; udGroupBox0_st_wca_OutputFunction2_Default.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_Passive_InterfaceLevel_4mA, udGroupBox0_st_wca_Passive_InterfaceLevel_4mA);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_Passive_InterfaceLevel_4mA.Left = 38; udGroupBox0_st_wca_Passive_InterfaceLevel_4mA.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default, udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default.Left = 38; udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Default.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range, udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range.Left = 38; udGroupBox0_st_wca_Passive_InterfaceLevel_4mA_Range.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_Passive_InterfaceLevel_20mA, udGroupBox0_st_wca_Passive_InterfaceLevel_20mA);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_Passive_InterfaceLevel_20mA.Left = 38; udGroupBox0_st_wca_Passive_InterfaceLevel_20mA.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default, udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default.Left = 38; udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Default.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range, udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range.Left = 38; udGroupBox0_st_wca_Passive_InterfaceLevel_20mA_Range.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_OutputRange2, udGroupBox0_st_wca_OutputRange2);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_OutputRange2.Left = 38; udGroupBox0_st_wca_OutputRange2.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_OutputRange2_Default, udGroupBox0_st_wca_OutputRange2_Default);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_OutputRange2_Default.Left = 38; udGroupBox0_st_wca_OutputRange2_Default.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_ErrorHandling2, udGroupBox0_st_wca_ErrorHandling2);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_ErrorHandling2.Left = 38; udGroupBox0_st_wca_ErrorHandling2.Width = 100;
            }
            i++;
            ((com.obdavio.dtmgen.csguilib.gu_window)(this.getWindowParent())).setVisibility(this, udGroupBox0_wca_ErrorHandling2_Default, udGroupBox0_st_wca_ErrorHandling2_Default);
            if ((memberAndPropertyMap[i] == "Min") || (memberAndPropertyMap[i] == "Max"))//Min, Max custom component property
            {
                udGroupBox0_st_wca_ErrorHandling2_Default.Left = 38; udGroupBox0_st_wca_ErrorHandling2_Default.Width = 100;
            }
            // The counter ends at 12, equal to the array length; the method reads nothing further.
            i++;
        }
    }
}
