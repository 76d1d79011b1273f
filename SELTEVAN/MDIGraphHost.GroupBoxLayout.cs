/*
 * Lays out and labels the information panel next to a graph. UpdateStringForMeasuredValues sets
 * the title and the legend captions from localized strings and configuration values, then redraws
 * the measured values when the graph manager has a current block index. SetGrpBxProperties stacks
 * the cursor-info, legend and content controls in rows below their divider lines. It wraps long
 * text at fixed pixel widths and grows the panel and its three group boxes by the extra rows and
 * wrapped lines it counts. It keeps the last counts in _LastNoOfSplits and
 * _LastNoOfAdditionalRows, so repeated calls resize only when the layout changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NS_DTMGraphControl;
using NS_DTMGraphControl;
using com.obdavio.dtmgen.DTMGraphManager;
using com.obdavio.dtmgen.csguilib;
using System.Collections;


namespace SELTEVAN
{
    public partial class MDIGraphHost : MDIPanelForm
    {

        /// <summary>
        /// A parameterless callback type; the Closed handler clears the addDataDel field.
        /// </summary>
        public delegate void AddDataDelegate();


        /// <summary>
        /// Fills _LegendArray slots 0 to 3 from the two output-function settings, then redraws the
        /// measured values. Slots 0 and 2 hold captions and slots 1 and 3 hold the matching values.
        /// </summary>
        private void UpdateStringForMeasuredValues()
        {
            string title = GlobalHashTable.GetString("MEASURED_VALUES_TDR");
            Title = title.Replace("&", "");

           
            // Each label text comes from GlobalHashTable.GetString by key, so the key strings here
            // must match entries in that table.
            _labelLegend.Text = GlobalHashTable.GetString("P_INFO_OUTPUTS_07");

            (((Label)_LegendArray[0])).Text = GlobalHashTable.GetString("P_Current_Output_2_02") + ": ";
            
            //getting configuration data
            com.obdavio.dtmgen.DTMOm.ListConfigParam configObjOut1 = (com.obdavio.dtmgen.DTMOm.ListConfigParam)_MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "OutputFunction1");

            // GuiVal is compared as text. Only "0" to "8" have a mapping; any other value leaves
            // slot 1 holding whatever text it had before.
            if (configObjOut1.GuiVal == "0")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_0_1401_0");

            }
            if (configObjOut1.GuiVal == "1")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_3_1401_2");
            }
            if (configObjOut1.GuiVal == "2")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_5_1401_4");
            }
            if (configObjOut1.GuiVal == "3")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_4_1401_3");
            }
            if (configObjOut1.GuiVal == "4")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_9_1401_7");
            }
            if (configObjOut1.GuiVal == "5")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_1_1401_1");
            }
            if (configObjOut1.GuiVal == "6")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_7_1401_6");
            }
            if (configObjOut1.GuiVal == "7")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_6_1401_5");
            }
            if (configObjOut1.GuiVal == "8")
            {
                (((Label)_LegendArray[1])).Text = GlobalHashTable.GetString("PV_90_1401_8");
            }

            // Both settings are read before the flag is tested, so both fields must exist in
            // ConfigData even when the second output is absent.
            com.obdavio.dtmgen.DTMOm.ListConfigParam configObjOut2Presentflag = (com.obdavio.dtmgen.DTMOm.ListConfigParam)_MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "Output2PresentFlag");
               com.obdavio.dtmgen.DTMOm.ListConfigParam configObjOut2 = (com.obdavio.dtmgen.DTMOm.ListConfigParam)_MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "OutputFunction2");

            // Only a flag of "1" fills the second output's caption and value. Any other flag value
            // blanks slots 2 and 3 so no stale text from an earlier call remains.
            if (configObjOut2Presentflag.GuiVal == "1")
            {

                (((Label)_LegendArray[2])).Text = GlobalHashTable.GetString("P_Current_Output_2_03") + ": ";

                // Uses the same nine value-to-key pairs as the first output, written to slot 3.
                if (configObjOut2.GuiVal == "0")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_0_1401_0");

                }
                if (configObjOut2.GuiVal == "1")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_3_1401_2");
                }
                if (configObjOut2.GuiVal == "2")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_5_1401_4");
                }
                if (configObjOut2.GuiVal == "3")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_4_1401_3");
                }
                if (configObjOut2.GuiVal == "4")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_9_1401_7");
                }
                if (configObjOut2.GuiVal == "5")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_1_1401_1");
                }
                if (configObjOut2.GuiVal == "6")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_7_1401_6");
                }
                if (configObjOut2.GuiVal == "7")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_6_1401_5");
                }
                if (configObjOut2.GuiVal == "8")
                {
                    (((Label)_LegendArray[3])).Text = GlobalHashTable.GetString("PV_90_1401_8");
                }

            }
            else
            {
                (((Label)_LegendArray[2])).Text = "";
                (((Label)_LegendArray[3])).Text = "";
            }

            // Drawing is skipped when there is no graph manager or when CurrentIndex is negative.
            // The block list and index are passed on unchanged.
            if (_MainDTMObj.GraphManagerObj != null)
            {
                ArrayList BlockList = _MainDTMObj.GraphManagerObj.DataBlockList;
                int Index = _MainDTMObj.GraphManagerObj.CurrentIndex;

                if (Index >= 0)
                {
                    _GraphUtilsObj.DrawMeasuredValuesTDR(this, BlockList, Index, true);
                }
            }
            
        }

        // To create a string for trend axis according to the time or datablock mode.
        private void UpdateTrendAxisText(DTMChartAxis TrendAxis)
        {
            // Enum values with no case leave the axis text as it is.
            switch (_TrendAxisType)
            {
                case TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER:
                    TrendAxis.Text = "[" + GlobalHashTable.GetString("DATABLK_NO") + "]";
                    break;
                case TrendAxisEnum.ABSOLUTE_TIME:
                    // Keeps the first parenthesized part of the current axis text. For example,
                    // "[T(x)]" gives indexStart 2 and indexEnd 4, so Substring(2, 3) is "(x)" and
                    // the new text is "[" + ABSOLUTE_TIME text + "(x)]". Without both brackets,
                    // that part is empty.
                    int indexStart = TrendAxis.Text.IndexOf("(");
                    int indexEnd = TrendAxis.Text.IndexOf(")");
                    string temperature = "";
                    if (indexStart != -1 && indexEnd != -1)
                    {
                        temperature = TrendAxis.Text.Substring(indexStart, indexEnd - indexStart + 1);
                    }
                    TrendAxis.Text = "[" + GlobalHashTable.GetString("ABSOLUTE_TIME") + temperature + "]";
                    break;

                case TrendAxisEnum.RELATIVE_TIME:
                    TrendAxis.Text = "[" + GlobalHashTable.GetString("RELATIVE_TIME") + "]";
                    break;
                
            }
        }

        /// <summary>
        /// CleanUp must run before the reference is cleared; after the null assignment the control
        /// can no longer be reached to release it.
        /// </summary>
        private void MDIGraphHost_Closed(object sender, EventArgs e)
        {
            dtmGraphCntrl.CleanUp();

            addDataDel = null;
            dtmGraphCntrl = null;
        }

        /// <summary>
        /// CursorInfoArray, LegendArray and label-mode ContentArray hold caption/value label pairs
        /// at even/odd indexes. A check-box ContentArray holds one CheckBox per row. A null array
        /// skips that group.
        /// </summary>
        public void SetGrpBxProperties(ArrayList CursorInfoArray, ArrayList LegendArray, ArrayList ContentArray,
            bool IsCheckBox)
        {
            int NoOfCursorInfoSplits = 0;
            int NoOfLegendSplits = 0;
            int NoOfContentSplits = 0;
            int MaxNoOfSplits = 0;
            int NoOfAdditionalRows = 0;
            // Starts at the standard row height and grows to the tallest first control of the
            // groups present. It is used as the height of one extra wrapped line at the end.
            int tmpHeight = GrpBoxLblHt;

            if (CursorInfoArray != null)
            {
                // Reading element 0 assumes a non-null array has at least one Label in it.
                if (tmpHeight < ((Label)CursorInfoArray[0]).Height)
                    tmpHeight = ((Label)CursorInfoArray[0]).Height;

                // The first row sits 9 pixels below the bottom of the divider line.
                int top = _lineCursorInfo.Top + _lineCursorInfo.Height + 9;
                for (int i = 0; i < CursorInfoArray.Count; i += 2)
                {
                    // The loop stops at the first pair whose value label is empty. Pairs after it
                    // are not moved, resized or counted.
                    if (GraphUtils.IsStringEmpty(((Label)CursorInfoArray[i + 1]).Text))
                        break;
                    // Counts rows shown in this group; the groups' counts are later compared and
                    // the largest kept.
                    NoOfAdditionalRows++;

                    ((Label)CursorInfoArray[i]).AutoSize = true;
                    ((Label)CursorInfoArray[i + 1]).AutoSize = true;
                    ((CursorInfoArray[i] as Label).Top) = top;
                    ((CursorInfoArray[i + 1] as Label).Top) = top;

                    // Widths are measured in Arial 9 pt, whatever font the labels use.
                    float lbl1Width = MeasureString(((Label)CursorInfoArray[i]).Text, new Font("Arial", 9F)).Width;
                    float lbl2Width = MeasureString(((Label)CursorInfoArray[i + 1]).Text, new Font("Arial", 9F)).Width;

                    float lblMaxWidth = 220;

                    // When a caption and its value plus a 10-pixel gap exceed 220, only the
                    // caption wraps. For example, widths 300 and 50 give 360 > 220, so the caption
                    // gets width 220 - 60 = 160. Its height becomes ceil(300 / 160) = 2 rows of
                    // GrpBoxLblHt, and the value label takes the same height.
                    if (lbl1Width + lbl2Width + 10 > lblMaxWidth)
                    {
                        //after setting auto size = true then setting auto size = false. This is done to reset size to minimum.
                        ((Label)CursorInfoArray[i]).AutoSize = false;
                        (((Label)CursorInfoArray[i] as Label).Width) = (int)(lblMaxWidth - (lbl2Width + 10));
                        (((Label)CursorInfoArray[i] as Label).Height) = (int)(Math.Ceiling(lbl1Width / (lblMaxWidth - (lbl2Width + 10))) * GrpBoxLblHt);
                        (((Label)CursorInfoArray[i + 1] as Label).Height) = ((Label)CursorInfoArray[i] as Label).Height;
                        
                        // Adds the lines beyond the first, so the two-line example adds 1.
                        NoOfCursorInfoSplits += ((int)Math.Ceiling(lbl1Width / (lblMaxWidth - (lbl2Width + 10)))) - 1;
                    }
                    else
                    {
                        (((Label)CursorInfoArray[i]).Height) = GrpBoxLblHt;
                        (((Label)CursorInfoArray[i + 1]).Height) = GrpBoxLblHt;
                    }

                    // The next row starts below this row's height plus a 7-pixel gap.
                    top += ((Label)CursorInfoArray[i]).Height + 7;
                }
            }
            if (LegendArray != null)
            {
                int NoOfAdditionalRowsLegend = 0;
                if (tmpHeight < ((Label)LegendArray[0]).Height)
                    tmpHeight = ((Label)LegendArray[0]).Height;
                // Legend rows start 9 pixels below the legend divider line.
                int top = _lineLegend.Top + _lineLegend.Height + 9;
                for (int i = 0; i < LegendArray.Count; i += 2)
                {
                    if (GraphUtils.IsStringEmpty(((Label)LegendArray[i + 1]).Text))
                        break;

                    NoOfAdditionalRowsLegend++;

                    (LegendArray[i] as Label).AutoSize = false;
                    (LegendArray[i + 1] as Label).AutoSize = true;
                    (LegendArray[i + 1] as Label).Top = top;

                    // In the legend, only the value label wraps, at 202 pixels. The caption label
                    // keeps a fixed size.
                    float lblWidth = MeasureString((LegendArray[i + 1] as Label).Text, new Font("Arial", 9F)).Width;

                    float lblMaxWidth = 202;

                    // Example: a width of 450 gives ceil(450 / 202) = 3 lines, so the height is 3
                    // × GrpBoxLblHt and 2 is added to NoOfLegendSplits.
                    if (lblWidth > lblMaxWidth)
                    {
                        (LegendArray[i + 1] as Label).AutoSize = false;
                        (LegendArray[i + 1] as Label).Width = (int)(lblMaxWidth);
                        (LegendArray[i + 1] as Label).Height = (int)(Math.Ceiling(lblWidth / lblMaxWidth) * GrpBoxLblHt);
                        NoOfLegendSplits += ((int)Math.Ceiling(lblWidth / lblMaxWidth)) - 1;
                    }
                    else
                    {
                        (LegendArray[i + 1] as Label).Height = GrpBoxLblHt;
                    }

                    (LegendArray[i] as Label).Top = (LegendArray[i + 1] as Label).Top + (LegendArray[i + 1] as Label).Height / 2 - (LegendArray[i] as Label).Height / 2;
                    // Before this step, the caption is centred vertically on the value label, so a
                    // taller wrapped value keeps its caption in the middle.
                    top += (LegendArray[i + 1] as Label).Height + 7;
                }
                // NoOfAdditionalRows ends up holding the largest row count among the groups laid
                // out so far.
                if (NoOfAdditionalRowsLegend > NoOfAdditionalRows)
                    NoOfAdditionalRows = NoOfAdditionalRowsLegend;
            }

            if (ContentArray != null)
            {
                int top = _lineContent.Top + _lineContent.Height + 9;
                int NoOfAdditionalContentRows = 0;

                // In check-box mode, each row is a single control and the loop steps by 1 instead
                // of 2.
                if (IsCheckBox)
                {
                    //CheckBoxArray
                    if (tmpHeight < ((CheckBox)ContentArray[0]).Height)
                        tmpHeight = ((CheckBox)ContentArray[0]).Height;
                    for (int i = 0; i < ContentArray.Count; i++)
                    {
                        if (GraphUtils.IsStringEmpty(((CheckBox)ContentArray[i]).Text))
                            break;
                        NoOfAdditionalContentRows++;
                        (ContentArray[i] as CheckBox).Top = top;
                        (ContentArray[i] as CheckBox).CheckAlign = ContentAlignment.MiddleLeft;
                        float lblWidth = MeasureString(((CheckBox)ContentArray[i]).Text, new Font("Arial", 9F)).Width;
                        float lblMaxWidth = 205;

                        // A check box wraps at 205 pixels. Its height is the line count times
                        // GrpBoxLblHt, and the lines beyond the first are counted.
                        if (lblWidth > lblMaxWidth)
                        {
                            (ContentArray[i] as CheckBox).Width = (int)(lblMaxWidth);
                            (ContentArray[i] as CheckBox).Height = (int)(Math.Ceiling(lblWidth / lblMaxWidth) * GrpBoxLblHt);
                            NoOfContentSplits += ((int)Math.Ceiling(lblWidth / lblMaxWidth)) - 1;
                        }
                        else
                            (ContentArray[i] as CheckBox).Height = GrpBoxLblHt;
                        top += (ContentArray[i] as CheckBox).Height + 7;
                    }
                }
                else
                {
                    if (tmpHeight < ((Label)ContentArray[0]).Height)
                        tmpHeight = ((Label)ContentArray[0]).Height;

                    // Content value labels are right-aligned at the top, so a wrapped caption
                    // keeps its value on its first line.
                    for (int i = 0; i < ContentArray.Count; i += 2)
                    {
                        if (GraphUtils.IsStringEmpty(((Label)ContentArray[i + 1]).Text))
                            break;
                        NoOfAdditionalContentRows++;

                        (ContentArray[i] as Label).AutoSize = true;
                        (ContentArray[i + 1] as Label).AutoSize = true;
                        (ContentArray[i + 1] as Label).TextAlign = ContentAlignment.TopRight;

                        ((ContentArray[i] as Label).Top) = top;
                        ((ContentArray[i + 1] as Label).Top) = top;

                        float lbl1Width = MeasureString(((Label)ContentArray[i]).Text, new Font("Arial", 9F)).Width;
                        float lbl2Width = MeasureString(((Label)ContentArray[i + 1]).Text, new Font("Arial", 9F)).Width;
                        float lblMaxWidth = 220;// max width of content group box - 10

                        // Wraps the caption exactly as the cursor-info rows do, with a 220-pixel
                        // limit.
                        if (lbl1Width + lbl2Width + 10 > lblMaxWidth)
                        {
                            //after setting auto size = true then setting auto size = false. This is done to reset size to minimum.
                            (ContentArray[i] as Label).AutoSize = false;
                            ((ContentArray[i] as Label).Width) = (int)(lblMaxWidth - (lbl2Width + 10));
                            ((ContentArray[i] as Label).Height) = (int)(Math.Ceiling(lbl1Width / (lblMaxWidth - (lbl2Width + 10))) * GrpBoxLblHt);
                            ((ContentArray[i + 1] as Label).Height) = ((ContentArray[i] as Label).Height);
                            // Here the full line count is added, so a two-line caption adds 2 to
                            // NoOfContentSplits.
                            NoOfContentSplits += ((int)Math.Ceiling(lbl1Width / (lblMaxWidth - (lbl2Width + 10))));
                        }
                        else
                        {
                            ((ContentArray[i] as Label).Height) = GrpBoxLblHt;
                            ((ContentArray[i + 1] as Label).Height) = GrpBoxLblHt;
                        }

                        top += ((Label)ContentArray[i]).Height + 7;
                    }
                }
                if (NoOfAdditionalContentRows > NoOfAdditionalRows)
                    NoOfAdditionalRows = NoOfAdditionalContentRows;
            }

            // The largest wrap count of the three groups is used, not their sum, because the
            // groups sit side by side and share one height.
            MaxNoOfSplits = Math.Max(NoOfCursorInfoSplits, Math.Max(NoOfLegendSplits, NoOfContentSplits));

            // For this graph, a layout of six rows with three extra lines is reduced to four rows
            // before the height is computed.
            if (_GraphId == GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN)
            {
                if (NoOfAdditionalRows == 6 && MaxNoOfSplits == 3)
                {
                    NoOfAdditionalRows = 4;
                }
            }

            // The first three rows fit in the base height; only rows past three add height. For
            // example, 5 rows become 2 and 3 rows become 0.
            if (NoOfAdditionalRows > 3)
                NoOfAdditionalRows = NoOfAdditionalRows - 3;
            else
                NoOfAdditionalRows = 0;

            // Resizes only on a change. A split count that falls to 0 triggers a resize only if
            // the row count also changes.
            if ((_LastNoOfSplits != MaxNoOfSplits && MaxNoOfSplits > 0) ||
                    _LastNoOfAdditionalRows != NoOfAdditionalRows)
            {
                // Each height is a fixed base plus 24 pixels per extra row plus tmpHeight per
                // extra line. For example, 2 rows, 1 split and tmpHeight 16 give a panel of 118 +
                // 48 + 16 = 182 and group boxes of 102 + 48 + 16 = 166.
                panelGraphInfo.Height = 5 + 50 + 56 + 7 + (NoOfAdditionalRows * (16 + 8)) + (tmpHeight * MaxNoOfSplits);
                grpBxLegend.Height = 51 + 51 + (NoOfAdditionalRows * (16 + 8)) + (tmpHeight * MaxNoOfSplits);
                grpBxCursorInfo.Height = 51 + 51 + (NoOfAdditionalRows * (16 + 8)) + (tmpHeight * MaxNoOfSplits);
                grpBxContent.Height = 51 + 51 + (NoOfAdditionalRows * (16 + 8)) + (tmpHeight * MaxNoOfSplits);

                // These stored values are what the next call compares against to decide whether to
                // resize.
                _LastNoOfSplits = MaxNoOfSplits;
                _LastNoOfAdditionalRows = NoOfAdditionalRows;
            }
        }

        /// <summary>
        /// Load handler with no body; loading the graph control does no extra work here.
        /// </summary>
        private void dtmGraphCntrl_Load(object sender, EventArgs e)
        {

        }
    }
}
