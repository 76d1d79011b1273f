/*
 * Part of the MDI graph host window that draws the trend graphs, builds the side-panel group boxes
 * and keeps cursor arrows and axis labels in step with the chart. DisplayGraph checks its request,
 * puts the data-block array, index and refresh flag into three fields, invokes addDataDel on the
 * chart control's thread, then clears the fields. DtAddDataGraph reads those same fields, so it
 * only sees a request's values while that Invoke is running. Drawing goes through _GraphUtilsObj,
 * with one call per _GraphId. OnAxisRangeChanged and HideCursorArrow reposition cursor arrows from
 * the axes' current view ranges, and AddValueLabels rewrites tick labels in a converted length
 * unit.
 */
namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMGraphManager;
    using com.obdavio.dtmgen.DTMUtil;
    using NS_DTMGraphControl;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MDIGraphHost : MDIPanelForm
    {
        /// <summary>
        /// Rewrites an axis's tick labels only when the axis is non-null, uses value-label
        /// annotation, and its unit maps to "240" or "241" in GetGraphLengthUnit; any other case
        /// leaves the labels as they are. It places one label per LabelInterval from the view
        /// minimum up to and including the view maximum. For example, a view of 0 to 100 with an
        /// interval of 25 gives labels at 0, 25, 50, 75 and 100.
        /// </summary>
        private void AddValueLabels(DTMChartAxis Axis)
        {
            if (Axis != null)
            {
                // The converter comes from a static accessor and is cast to UserDTMConversion, so
                // it is shared rather than created per axis.
                UserDTMConversion _userDTMConverter = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();
                double minimum = Axis.GetViewMin();
                double maximum = Axis.GetViewMax();
                if (Axis.AnnotationMethod == AnnotationMethodEnum.AnnotateValueLabels)
                {
                    // GetGraphLengthUnit returns a unit code string, falling back to "45" for any
                    // length unit it does not recognise.
                    string lenUnit = this.GetGraphLengthUnit(Axis);
                    if (lenUnit != null)
                    {
                        if (lenUnit == "240" || lenUnit == "241")
                        {
                            // The existing labels are removed first, so repeated range changes do
                            // not pile up duplicate labels at the same positions.
                            Axis.ClearAllLabels();
                            double k;
                            for (k = minimum; k <= maximum; k += Axis.LabelInterval)
                            {
                                // The raw tick value is turned into text with the current culture,
                                // converted from "mm/10" into the axis unit code, and then
                                // formatted for display. The label is still placed at the
                                // unconverted position k.
                                string value = _userDTMConverter.ConvertToDisplayUnit(k.ToString(), "mm/10", lenUnit, "", 1f);
                                Axis.AddValueLabel(k, GraphUtils.FormatLengthUnitValue(value));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls ToString on the event arguments and discards the result, so handling this event
        /// changes no state.
        /// </summary>
        private void AfterClosingGraph(object sender, EventArgs e)
        {
            e.ToString();
        }

        /// <summary>
        /// Takes a drawing request from any thread and hands it to the chart's thread. When the
        /// array is null or the index is outside the array, the method returns at once, and neither
        /// _CurrentDataBlock nor the hand-off fields change.
        /// </summary>
        public override void DisplayGraph(ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd)
        {
            // Locking the instance keeps a second caller from overwriting the three hand-off
            // fields between the moment they are set and the moment they are read on the chart
            // thread.
            lock (this)
            {
                if ((DataBlkArray != null) && ((CurrentIndex >= 0) && (CurrentIndex < DataBlkArray.Count)))
                {
                    // _CurrentDataBlock is only replaced once the index has been checked against
                    // the array bounds, so it keeps its last valid block after a rejected call.
                    this._CurrentDataBlock = (DTMDataBlock) DataBlkArray[CurrentIndex];
                }
                else
                {
                    return;
                }
                // These three fields are the only way the request reaches DtAddDataGraph, so they
                // must be set before the Invoke below.
                this._DataBlkArray = DataBlkArray;
                this._CurrentIndex = CurrentIndex;
                this._IsRefreshReqd = IsRefreshReqd;
                if (Chart != null)
                {
                    // Control.Invoke runs the delegate on the thread that owns the chart and waits
                    // for it to finish, so the fields still hold this request's values while it
                    // runs. When Chart is null, nothing is drawn, but the fields are still
                    // cleared.
                    Chart.dundasChart.Invoke(this.addDataDel);
                }
                // Resetting the fields after the synchronous Invoke drops the reference to the
                // caller's array and leaves the fields at null, 0 and false between requests.
                this._DataBlkArray = null;
                this._CurrentIndex = 0;
                this._IsRefreshReqd = false;
            }
        }

        /// <summary>
        /// Forwards whatever the hand-off fields hold to UpdateDisplayGraph. Called outside
        /// DisplayGraph's Invoke, it passes null, 0 and false.
        /// </summary>
        public void DtAddDataGraph()
        {
            this.UpdateDisplayGraph(this._DataBlkArray, this._CurrentIndex, this._IsRefreshReqd);
        }

        /// <summary>
        /// Fills one of the three designer group boxes with a grid of NoOfRows by ControlsPerRow
        /// controls, stored row-major, so row i and column j sit at index i*ControlsPerRow+j. For
        /// example, 5 rows by 2 gives 10 labels, and row 2, column 1 is index 5. The box returned
        /// is the existing field for that type, not a new control. GrpBoxType must be one of the
        /// four handled cases, or line stays null and line.Bottom throws.
        /// </summary>
        private GroupBox DrawGroupBox(int NoOfRows, int ControlsPerRow, GroupBoxEnum GrpBoxType)
        {
            int i;
            int j;
            Button line = null;
            GroupBox newGroupBox = null;
            ArrayList ControlArray = null;
            // Heading colours and the background colours of all three boxes are applied again on
            // every call, whichever box is being built.
            this._labelContent.ForeColor = this._instOEMCust.TextColor;
            this._labelCursorInfo.ForeColor = this._instOEMCust.TextColor;
            this._labelLegend.ForeColor = this._instOEMCust.TextColor;
            this.grpBxContent.BackColor = this._instOEMCust.GraphPanelBkgndColor;
            this.grpBxCursorInfo.BackColor = this._instOEMCust.GraphPanelBkgndColor;
            this.grpBxLegend.BackColor = this._instOEMCust.GraphPanelBkgndColor;
            switch (GrpBoxType)
            {
                // The first cell of each row is a checkbox wired to OnChkBoxCheckedChanged, and
                // the rest of the row is labels. With 5 rows of 1, the box holds five checkboxes
                // and no labels.
                case GroupBoxEnum.CONTENT_WITH_CHKBOX:
                    newGroupBox = this.grpBxContent;
                    line = this._lineContent;
                    // The array field and the local ControlArray refer to the same new list, so
                    // the shared layout loop below positions the controls the caller will later
                    // reach through _ContentArray.
                    ControlArray = this._ContentArray = new ArrayList(NoOfRows * ControlsPerRow);
                    this._labelContent.Text = GlobalHashTable.GetString("LABEL_CONTENT_TEXT");
                    i = 0;
                    while (i < NoOfRows)
                    {
                        // The checkbox name only carries the row number and is not looked up
                        // anywhere in this file.
                        CheckBox chkBox = new CheckBox {
                            Name = "GroupBox" + i.ToString()
                        };
                        chkBox.ForeColor = this._instOEMCust.TextColor;
                        chkBox.BackColor = this._instOEMCust.GraphPanelBkgndColor;
                        chkBox.CheckedChanged += new EventHandler(this.OnChkBoxCheckedChanged);
                        this._ContentArray.Add(chkBox);
                        this.grpBxContent.Controls.Add((Control) chkBox);
                        j = 1;
                        while (j < ControlsPerRow)
                        {
                            Label tempLabel = new Label();
                            tempLabel.ForeColor = this._instOEMCust.TextColor;
                            this._ContentArray.Add(tempLabel);
                            // Because rows are appended in order, index i*ControlsPerRow+j is the
                            // label just added to the list.
                            this.grpBxContent.Controls.Add((Control) this._ContentArray[(i * ControlsPerRow) + j]);
                            j++;
                        }
                        i++;
                    }
                    break;

                // Here every cell, including the first in each row, is a plain label.
                case GroupBoxEnum.CONTENT_WITHOUT_CHKBOX:
                    newGroupBox = this.grpBxContent;
                    line = this._lineContent;
                    ControlArray = this._ContentArray = new ArrayList(NoOfRows * ControlsPerRow);
                    this._labelContent.Text = GlobalHashTable.GetString("LABEL_CONTENT_TEXT");
                    for (i = 0; i < (NoOfRows * ControlsPerRow); i++)
                    {
                        Label newLabel = new Label();
                        newLabel.ForeColor = this._instOEMCust.TextColor;
                        this._ContentArray.Add(newLabel);
                        this.grpBxContent.Controls.Add((Control) this._ContentArray[i]);
                    }
                    break;

                // The legend grid is used in pairs by InitLevelInterfaceTrend, with a colour
                // swatch in even slots and a caption in odd slots.
                case GroupBoxEnum.LEGEND:
                    newGroupBox = this.grpBxLegend;
                    line = this._lineLegend;
                    ControlArray = this._LegendArray = new ArrayList(NoOfRows * ControlsPerRow);
                    this._labelLegend.Text = GlobalHashTable.GetString("LABEL_LEGEND_TEXT");
                    for (i = 0; i < (NoOfRows * ControlsPerRow); i++)
                    {
                        Label label2 = new Label();
                        label2.ForeColor = this._instOEMCust.TextColor;
                        this._LegendArray.Add(label2);
                        this.grpBxLegend.Controls.Add((Control) this._LegendArray[i]);
                    }
                    break;

                // The cursor-info grid is also used in pairs, with names at even indices.
                case GroupBoxEnum.CURSOR_INFO:
                    newGroupBox = this.grpBxCursorInfo;
                    line = this._lineCursorInfo;
                    ControlArray = this._CursorInfoArray = new ArrayList(NoOfRows * ControlsPerRow);
                    this._labelCursorInfo.Text = GlobalHashTable.GetString("LABEL_CURSORINFO_TEXT");
                    for (i = 0; i < (NoOfRows * ControlsPerRow); i++)
                    {
                        Label label3 = new Label();
                        label3.ForeColor = this._instOEMCust.TextColor;
                        this._CursorInfoArray.Add(label3);
                        this.grpBxCursorInfo.Controls.Add((Control) this._CursorInfoArray[i]);
                    }
                    break;
            }
            // Rows start 9 px below the separator control. Every cell in a row gets the same x
            // position of 7, so callers must move the later columns themselves. The row pitch is
            // 13 + 7 = 20, so with a separator bottom of 20 the rows sit at y = 29, 49, 69, 89 and
            // 109.
            int y = line.Bottom + 9;
            for (i = 0; i < ControlArray.Count; i += ControlsPerRow)
            {
                for (j = 0; j < ControlsPerRow; j++)
                {
                    ((Control) ControlArray[i + j]).Height = 13;
                    ((Control) ControlArray[i + j]).Location = new Point(7, y);
                    ((Control) ControlArray[i + j]).Font = new Font("Arial", 9f);
                }
                // This uses the first cell's height, which was just set to 13, so every row
                // advances by the same 20 px.
                y += ((Control) ControlArray[i]).Height + 7;
            }
            newGroupBox.Visible = true;
            return newGroupBox;
        }

        /// <summary>
        /// Maps the axis's length-unit text to a unit code by comparing it with localised strings
        /// from GlobalHashTable, in the order listed, taking the first match. Any text that matches
        /// none of them, including null, gets "45", so the result is never null or empty.
        /// </summary>
        private string GetGraphLengthUnit(DTMChartAxis Axis)
        {
            string axislenUnit = Axis.LengthUnit;
            string result = string.Empty;
            if (axislenUnit == GlobalHashTable.GetString("PV_0_3804_45"))
            {
                result = "45";
            }
            else if (axislenUnit == GlobalHashTable.GetString("PV_1_3804_49"))
            {
                result = "49";
            }
            else if (axislenUnit == GlobalHashTable.GetString("PV_2_3804_48"))
            {
                result = "48";
            }
            else if (axislenUnit == GlobalHashTable.GetString("PV_3_3804_47"))
            {
                result = "47";
            }
            else if (axislenUnit == GlobalHashTable.GetString("PV_4_3804_44"))
            {
                result = "44";
            }
            else if (axislenUnit == GlobalHashTable.GetString("PV_5_3804_240"))
            {
                result = "240";
            }
            else if (axislenUnit == GlobalHashTable.GetString("PV_6_3804_241"))
            {
                result = "241";
            }
            else
            {
                result = "45";
            }
            return result;
        }

        /// <summary>
        /// After the graph is closed, this does nothing. Otherwise it hides the arrow picture box
        /// if it is visible and sets the X of both the "X" and "Y" cursors to NaN.
        /// </summary>
        public void HideCursor()
        {
            if (!this._isGraphClosed)
            {
                if (((this.CursorArrowPixBox != null) && this.CursorArrowPixBox.Visible))
                {
                    this.CursorArrowPixBox.Visible = false;
                }
                this.dtmGraphCntrl.CursorCollection["X"].X = double.NaN;
                this.dtmGraphCntrl.CursorCollection["Y"].X = double.NaN;
            }
        }

        /// <summary>
        /// Despite its name, this method places the cursor arrows for the listed trend graphs
        /// whenever the DTM state is not Online, and only hides the arrow picture box when the
        /// state is Online. Graph ids not listed, and a closed graph, are left unchanged.
        /// </summary>
        public override void HideCursorArrow(bool bShow)
        {
            if (!this._isGraphClosed)
            {
                switch (this._GraphId)
                {
                    case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
                    case GraphName.CURRENT_OUTPUT_TDR_TREND:
                    case GraphName.LEVEL_INTERFACE_TREND:
                    case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
                    case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
                    case GraphName.DIELECTRIC_CONSTANT_TREND:
                    case GraphName.PROBE_END_PULSE_POSITION_TREND:
                    case GraphName.RECORDING_INTERVAL_TDR_TREND:
                    case GraphName.RECORDING_TIME_TDR_TREND:
                    case GraphName.CONVERSION_TDR_TREND:
                        if (this.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
                        {
                            if (this.dtmGraphCntrl.IsZoomEnabled)
                            {
                                // When zoom is enabled, the arrows are placed at the visible Y
                                // maximum. Otherwise they go at the full axis Max, which is the
                                // same value when nothing is zoomed.
                                this.PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, this.Chart.CursorCollection["X"], this.Chart.AxisCollection["Y"].GetViewMax());
                                return;
                            }
                            this.PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, this.Chart.CursorCollection["X"], this.Chart.AxisCollection["Y"].Max);
                            return;
                        }
                        if ((this.CursorArrowPixBox != null) && this.CursorArrowPixBox.Visible)
                        {
                            this.CursorArrowPixBox.Visible = false;
                        }
                        return;

                    // The errors/warnings graph always uses the visible Y maximum and reads the
                    // control through dtmGraphCntrl, which is the same object that Chart returns.
                    case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
                    {
                        if (this.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
                        {
                            this.PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, this.dtmGraphCntrl.CursorCollection["X"], this.dtmGraphCntrl.AxisCollection["Y"].GetViewMax());
                            return;
                        }
                        if ((this.CursorArrowPixBox != null) && this.CursorArrowPixBox.Visible)
                        {
                            this.CursorArrowPixBox.Visible = false;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the side panel for the level/interface trend. The three DrawGroupBox calls must
        /// come first, because they fill _ContentArray, _LegendArray and _CursorInfoArray, which
        /// every later index refers to. Content is 5 checkboxes, and legend and cursor info are 5
        /// rows of 2 labels each, so the indices used below run 0–4 and 0–9.
        /// </summary>
        private void InitLevelInterfaceTrend()
        {
            Label box;
            Label box2;
            base.SuspendLayout();
            this.grpBxContent = this.DrawGroupBox(5, 1, GroupBoxEnum.CONTENT_WITH_CHKBOX);
            this.grpBxLegend = this.DrawGroupBox(5, 2, GroupBoxEnum.LEGEND);
            this.grpBxCursorInfo = this.DrawGroupBox(5, 2, GroupBoxEnum.CURSOR_INFO);
            // The last control added to the content box is the fifth checkbox, the one labelled
            // LAYER, and it is made taller here.
            this.grpBxContent.Controls[this.grpBxContent.Controls.Count - 1].Height = 20;
            // The panel and the three group boxes all grow by the same 40 px.
            this.panelGraphInfo.Height += 40;
            this.grpBxContent.Height += 40;
            this.grpBxLegend.Height += 40;
            this.grpBxCursorInfo.Height += 40;
            ((CheckBox) this._ContentArray[0]).Text = GlobalHashTable.GetString("LEVEL");
            ((CheckBox) this._ContentArray[0]).Size = new Size(180, 13);
            ((CheckBox) this._ContentArray[0]).Enabled = true;
            ((CheckBox) this._ContentArray[1]).Text = GlobalHashTable.GetString("INTERFACE");
            ((CheckBox) this._ContentArray[1]).Size = new Size(180, 13);
            ((CheckBox) this._ContentArray[1]).Enabled = true;
            ((CheckBox) this._ContentArray[2]).Text = GlobalHashTable.GetString("DISTANCE");
            ((CheckBox) this._ContentArray[2]).Size = new Size(180, 13);
            ((CheckBox) this._ContentArray[2]).Enabled = true;
            ((CheckBox) this._ContentArray[3]).Text = GlobalHashTable.GetString("INTERFACE_DISTANCE");
            ((CheckBox) this._ContentArray[3]).Size = new Size(180, 13);
            ((CheckBox) this._ContentArray[3]).Enabled = true;
            ((CheckBox) this._ContentArray[4]).Text = GlobalHashTable.GetString("LAYER");
            ((CheckBox) this._ContentArray[4]).Size = new Size(180, 0x12);
            ((CheckBox) this._ContentArray[4]).Enabled = true;
            // Each legend row pairs a 10×7 colour swatch at the even index with a caption at the
            // odd index. The caption is moved 5 px to the right of the swatch, and the swatch is
            // centred vertically on the caption. For example, with a caption Top of 29 and Height
            // of 13, the swatch Top becomes 29 + 6 − 3 = 32 using integer division.
            box = (Label) this._LegendArray[0];
            box.Size = new Size(10, 7);
            box.BackColor = Color.FromArgb(0x92, 0xb3, 0xfc);
            box = (Label) this._LegendArray[1];
            box.AutoSize = true;
            box.Text = GlobalHashTable.GetString("LEVEL");
            box.Left = ((Label) this._LegendArray[0]).Right + 5;
            ((Label) this._LegendArray[0]).Top = (((Label) this._LegendArray[1]).Top + (((Label) this._LegendArray[1]).Height / 2)) - (((Label) this._LegendArray[0]).Height / 2);
            box = (Label) this._LegendArray[2];
            box.Size = new Size(10, 7);
            box.BackColor = Color.FromArgb(0xb5, 0, 0x6d);
            box = (Label) this._LegendArray[3];
            box.AutoSize = true;
            box.Text = GlobalHashTable.GetString("INTERFACE");
            box.Left = ((Label) this._LegendArray[2]).Right + 5;
            ((Label) this._LegendArray[2]).Top = (((Label) this._LegendArray[3]).Top + (((Label) this._LegendArray[3]).Height / 2)) - (((Label) this._LegendArray[2]).Height / 2);
            box = (Label) this._LegendArray[4];
            box.Size = new Size(10, 7);
            box.BackColor = Color.FromArgb(0xa8, 0xd9, 0x16);
            box = (Label) this._LegendArray[5];
            box.AutoSize = true;
            box.Text = GlobalHashTable.GetString("DISTANCE");
            box.Left = ((Label) this._LegendArray[4]).Right + 5;
            ((Label) this._LegendArray[4]).Top = (((Label) this._LegendArray[5]).Top + (((Label) this._LegendArray[5]).Height / 2)) - (((Label) this._LegendArray[4]).Height / 2);
            box = (Label) this._LegendArray[6];
            box.Size = new Size(10, 7);
            box.BackColor = Color.FromArgb(0xff, 0xc2, 0);
            box = (Label) this._LegendArray[7];
            box.AutoSize = true;
            box.Text = GlobalHashTable.GetString("INTERFACE_DISTANCE");
            box.Left = ((Label) this._LegendArray[6]).Right + 5;
            ((Label) this._LegendArray[6]).Top = (((Label) this._LegendArray[7]).Top + (((Label) this._LegendArray[7]).Height / 2)) - (((Label) this._LegendArray[6]).Height / 2);
            box = (Label) this._LegendArray[8];
            box.Size = new Size(10, 7);
            box.BackColor = Color.FromArgb(0x80, 0x4e, 0x1b);
            box = (Label) this._LegendArray[9];
            box.AutoSize = true;
            box.Text = GlobalHashTable.GetString("LAYER");
            box.Left = ((Label) this._LegendArray[8]).Right + 5;
            ((Label) this._LegendArray[8]).Top = (((Label) this._LegendArray[9]).Top + (((Label) this._LegendArray[9]).Height / 2)) - (((Label) this._LegendArray[8]).Height / 2);
            // All cursor-info labels size themselves to their text. Only the even indices get
            // names here, and the odd value slots are left empty.
            for (int i = 0; i < this._CursorInfoArray.Count; i++)
            {
                box2 = (Label) this._CursorInfoArray[i];
                box2.AutoSize = true;
            }
            ((Label) this._CursorInfoArray[0]).Text = GlobalHashTable.GetString("LEVEL");
            ((Label) this._CursorInfoArray[2]).Text = GlobalHashTable.GetString("INTERFACE");
            ((Label) this._CursorInfoArray[4]).Text = GlobalHashTable.GetString("DISTANCE");
            ((Label) this._CursorInfoArray[6]).Text = GlobalHashTable.GetString("INTERFACE_DISTANCE");
            ((Label) this._CursorInfoArray[8]).Text = GlobalHashTable.GetString("LAYER");
            // ResumeLayout(false) resumes layout without forcing an immediate layout pass, after
            // all sizes and positions above are set.
            base.ResumeLayout(false);
            this.panelGraphInfo.Visible = true;
            // Zoom is turned on for both axes only after the graph type and cursor arrows are set
            // up.
            this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);
            this.InitCursorArrows();
            this.dtmGraphCntrl.AxisCollection["X"].Zoom = true;
            this.dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
            this.SetGrpBxProperties(this._CursorInfoArray, this._LegendArray, this._ContentArray, true);
        }

        /// <summary>
        /// After the axis range changes on the trend graphs, this moves the cursor arrows to the
        /// new visible Y maximum. It rebuilds the relative-time X labels when a graph manager is
        /// present, and finally relabels Y and Y2 through AddValueLabels. Any other graph id
        /// returns early, so no labels change for it.
        /// </summary>
        private void OnAxisRangeChanged(object sender, EventArgs e)
        {
            DTMChartAxis axisY = this.dtmGraphCntrl.AxisCollection["Y"];
            DTMChartAxis axisY2 = this.dtmGraphCntrl.AxisCollection["Y2"];
            switch (this._GraphId)
            {
                case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
                case GraphName.CURRENT_OUTPUT_TDR_TREND:
                case GraphName.LEVEL_INTERFACE_TREND:
                case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
                case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
                case GraphName.DIELECTRIC_CONSTANT_TREND:
                case GraphName.PROBE_END_PULSE_POSITION_TREND:
                case GraphName.RECORDING_INTERVAL_TDR_TREND:
                case GraphName.RECORDING_TIME_TDR_TREND:
                case GraphName.CONVERSION_TDR_TREND:
                    this.PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, this.dtmGraphCntrl.CursorCollection["X"], this.dtmGraphCntrl.AxisCollection["Y"].GetViewMax());
                    // Relative-time labels depend on the current visible X window, so they are
                    // recomputed from the manager's block list and current index on every range
                    // change.
                    if ((this._TrendAxisType == TrendAxisEnum.RELATIVE_TIME) && (this._MainDTMObj.GraphManagerObj != null))
                    {
                        ArrayList dataBlockList = this._MainDTMObj.GraphManagerObj.DataBlockList;
                        int currentIndex = this._MainDTMObj.GraphManagerObj.CurrentIndex;
                        double viewMin = this.dtmGraphCntrl.AxisCollection["X"].GetViewMin();
                        double viewMax = this.dtmGraphCntrl.AxisCollection["X"].GetViewMax();
                        this._GraphUtilsObj.ModifyRelativeTimeLabels(this.dtmGraphCntrl.AxisCollection["X"], dataBlockList, currentIndex, viewMin, viewMax);
                    }
                    // For the dielectric trend, Y2 gets four fixed text labels at 10, 20, 30 and
                    // 40 instead of numbers. AddValueLabels(axisY2) below clears them only if Y2
                    // uses value-label annotation with unit code 240 or 241.
                    if ((this._GraphId == GraphName.DIELECTRIC_CONSTANT_TREND) && (axisY2 != null))
                    {
                        axisY2.ClearAllLabels();
                        axisY2.LabelInterval = 10.0;
                        axisY2.TickInterval = 10.0;
                        axisY2.AddValueLabel(10.0, GlobalHashTable.GetString("CALC_METHOD_PROBE_END_PULSE_AMP"));
                        axisY2.AddValueLabel(20.0, GlobalHashTable.GetString("CALC_METHOD_REF_PULSE_AMP"));
                        axisY2.AddValueLabel(30.0, GlobalHashTable.GetString("CALC_METHOD_TBF"));
                        axisY2.AddValueLabel(40.0, GlobalHashTable.GetString("CALC_METHOD_NONE"));
                    }
                    break;

                default:
                    return;
            }
            // AddValueLabels returns at once for a null axis, so a missing Y2 is fine here.
            this.AddValueLabels(axisY);
            this.AddValueLabels(axisY2);
        }

        /// <summary>
        /// Redraws the current graph from the graph manager's block list and index, always with
        /// refresh set to true. It returns without drawing when there is no manager, the list is
        /// null, or the index is outside the list. MEASURED_VALUES_TDR has no case here, so the
        /// button does nothing for that graph.
        /// </summary>
        public void OnButtonAxisSwitchClick(object sender, EventArgs e)
        {
            ArrayList DataBlkArray = null;
            int CurrentIndex = -1;
            if (this._MainDTMObj.GraphManagerObj != null)
            {
                DataBlkArray = this._MainDTMObj.GraphManagerObj.DataBlockList;
                CurrentIndex = this._MainDTMObj.GraphManagerObj.CurrentIndex;
                if (((DataBlkArray == null) || (CurrentIndex < 0)) || (CurrentIndex >= DataBlkArray.Count))
                {
                    return;
                }
            }
            else
            {
                return;
            }
            switch (this._GraphId)
            {
                case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
                    // The trailing true here is passed as false in UpdateDisplayGraph, and that
                    // argument is the only difference between a button redraw and a data-driven
                    // redraw.
                    this._GraphUtilsObj.DrawLevelInterface_Variation_Trend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
                    // The errors/warnings draw call takes no sixth argument, in this method and in
                    // UpdateDisplayGraph alike.
                    this._GraphUtilsObj.DrawError_Warning_Flags_TDR_Trend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType);
                    return;

                case GraphName.CURRENT_OUTPUT_TDR_TREND:
                    this._GraphUtilsObj.DrawCurrentOutputTDRTrend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.LEVEL_INTERFACE_TREND:
                    this._GraphUtilsObj.DrawLevelInterfaceTrend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
                    this._GraphUtilsObj.DrawPulseAmplitudeTrendWithGain(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
                    this._GraphUtilsObj.DrawPulseAmplitudeTrend_WithoutGain(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.DIELECTRIC_CONSTANT_TREND:
                    this._GraphUtilsObj.DrawDielectricConstantTrend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.PROBE_END_PULSE_POSITION_TREND:
                    this._GraphUtilsObj.DrawProbeEndPulsePositionTrend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.RECORDING_INTERVAL_TDR_TREND:
                    this._GraphUtilsObj.DrawRecordingIntervalTrend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.RECORDING_TIME_TDR_TREND:
                    this._GraphUtilsObj.DrawRecordingTimeTrend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;

                case GraphName.CONVERSION_TDR_TREND:
                    this._GraphUtilsObj.DrawConversionTrend(this, DataBlkArray, CurrentIndex, true, this._TrendAxisType, true);
                    return;
            }
        }

        /// <summary>
        /// Suspends and immediately resumes layout, and changes no controls.
        /// </summary>
        public void PopulateContentGroupBox(DTMDataBlock DataBlk)
        {
            base.SuspendLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The graph id's enum name is used as a key into GlobalHashTable, so the window's text is
        /// the string stored under that name.
        /// </summary>
        public override string ToString()
        {
            return GlobalHashTable.GetString(this._GraphId.ToString());
        }

        /// <summary>
        /// Chooses the drawing routine by _GraphId and passes the caller's arguments straight
        /// through, with false as the final flag. This is the only dispatch that includes
        /// MEASURED_VALUES_TDR. Graph ids without a case draw nothing.
        /// </summary>
        public void UpdateDisplayGraph(ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd)
        {
            switch (this._GraphId)
            {
                case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
                    this._GraphUtilsObj.DrawLevelInterface_Variation_Trend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.LEVEL_INTERFACE_TREND:
                    this._GraphUtilsObj.DrawLevelInterfaceTrend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.MEASURED_VALUES_TDR:
                    this._GraphUtilsObj.DrawMeasuredValuesTDR(this, DataBlkArray, CurrentIndex, IsRefreshReqd);
                    break;

                case GraphName.CURRENT_OUTPUT_TDR_TREND:
                    this._GraphUtilsObj.DrawCurrentOutputTDRTrend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
                    this._GraphUtilsObj.DrawError_Warning_Flags_TDR_Trend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType);
                    break;

                case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
                    this._GraphUtilsObj.DrawPulseAmplitudeTrendWithGain(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
                    this._GraphUtilsObj.DrawPulseAmplitudeTrend_WithoutGain(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.DIELECTRIC_CONSTANT_TREND:
                    this._GraphUtilsObj.DrawDielectricConstantTrend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.PROBE_END_PULSE_POSITION_TREND:
                    this._GraphUtilsObj.DrawProbeEndPulsePositionTrend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.RECORDING_INTERVAL_TDR_TREND:
                    this._GraphUtilsObj.DrawRecordingIntervalTrend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.RECORDING_TIME_TDR_TREND:
                    this._GraphUtilsObj.DrawRecordingTimeTrend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;

                case GraphName.CONVERSION_TDR_TREND:
                    this._GraphUtilsObj.DrawConversionTrend(this, DataBlkArray, CurrentIndex, IsRefreshReqd, this._TrendAxisType, false);
                    break;
            }
        }

        /// <summary>
        /// Chart and dtmGraphCntrl are the same control, and the two names are used interchangeably
        /// throughout this class.
        /// </summary>
        public DTMGraphControl Chart
        {
            get
            {
                return this.dtmGraphCntrl;
            }
        }

        /// <summary>
        /// Looks up "ConfigData" in the application data manager on every access, with no caching.
        /// Because the cast is explicit, a stored object of another type throws
        /// InvalidCastException.
        /// </summary>
        public ConfigData ConfigDataObj
        {
            get
            {
                return (ConfigData) this._MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData");
            }
        }

    }
}
