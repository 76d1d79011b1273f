using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using com.obdavio.dtmgen.CyclicRefresh;
using com.obdavio.dtmgen.DTMGraphManager;
using com.obdavio.dtmgen.DTMOm;
using NS_DTMGraphControl;
using Reflector.UserInterface;
using Xunit;

namespace SELTEVAN.Tests
{
    // The graph window (View graph, Record/playback) against the transmitter: live data blocks,
    // trends, oscilloscope, tank overview, recording and playback of record files.
    public class GraphWindowTests
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        #region Steps of a user
        /// <summary>
        /// Connects with the level inside the probe and a data block every 200 ms, opens View graph
        /// and waits for its first blocks.
        /// </summary>
        static MDIGraphManager OpenOnline(FrameHarness frame)
        {
            frame.Transmitter.Level = 190000;
            frame.Dtm.CyclicRefreshInterval = 200;
            frame.Connect();
            frame.Dtm.GlobalData.UserAccessLevel = 3;   // logged in at Master
            MDIGraphManager window = (MDIGraphManager)frame.Open(FrameHarness.ViewGraph);
            Assert.True(frame.WaitFor(() => frame.Dtm.GraphManagerObj != null && frame.Dtm.GraphManagerObj.DataBlockList.Count > 1),
                "no data blocks; messages: " + string.Join(" | ", frame.Messages.ToArray()));
            return window;
        }

        /// <summary>
        /// Runs a test on the window online; at the end the recording is stopped without keeping it
        /// (its file is deleted), so that closing the window asks for no file name.
        /// </summary>
        static void Online(Action<FrameHarness, MDIGraphManager> test)
        {
            using (FrameHarness frame = new FrameHarness())
            {
                try
                {
                    test(frame, OpenOnline(frame));
                }
                finally
                {
                    FrameHarness.StopRecording(frame);
                }
            }
        }

        static DTMDataBlock Current(FrameHarness frame)
        {
            GraphManager graphs = frame.Dtm.GraphManagerObj;
            lock (graphs.DataBlockList)
                return (DTMDataBlock)graphs.DataBlockList[graphs.CurrentIndex];
        }

        static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, Members).GetValue(owner);
        }

        static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>Clicks a menu item of the window.</summary>
        static void Click(MDIGraphManager window, string item)
        {
            object menuItem = Field(window, item);
            ((ToolStripItem)typeof(CommandBarItem).GetProperty("Item", Members).GetValue(menuItem, null)).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Opens a graph from the Graphs menu and returns its window.</summary>
        static MDIPanelForm OpenGraph(MDIGraphManager window, string item)
        {
            Click(window, item);
            return (MDIPanelForm)window.graphPanel.MDIPanelFormsHashtbl[Field(window, item)];
        }

        /// <summary>Acts on a dialog of type T once it is shown (modal dialogs run their own message loop).</summary>
        static void WhenShown<T>(Control owner, Action<T> act) where T : Form
        {
            owner.BeginInvoke(new MethodInvoker(delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        act((T)form);
                        return;
                    }
                }
                WhenShown(owner, act);
            }));
        }

        /// <summary>The Save-as dialog of a recording, once it is shown.</summary>
        static Form SaveAs()
        {
            foreach (Form form in Application.OpenForms)
                if (form.Visible && form.Text == GlobalHashTable.GetString("SAVE_REC_FILE"))
                    return form;
            return null;
        }

        /// <summary>Points the charts of a graph window draw.</summary>
        static int Points(Control control)
        {
            int points = 0;
            DTMGraphControl chart = control as DTMGraphControl;
            if (chart != null)
                foreach (Dundas.Charting.WinControl.Series series in chart.dundasChart.Series)
                    points += series.Points.Count;
            foreach (Control child in control.Controls)
                points += Points(child);
            return points;
        }

        /// <summary>
        /// Records the running blocks with a user comment on the current one, then stops as the Record
        /// button does and keeps the file under a chosen name as the Save-as dialog does.
        /// </summary>
        static string Record(FrameHarness frame, string comment)
        {
            DTMRecorder recorder = (DTMRecorder)frame.Dtm.RecorderObj;
            Assert.True(recorder.IsEnabled);
            Assert.True(frame.WaitFor(() => Current(frame).Id > 5));
            recorder.RecordUserComment(new UserComment(Current(frame).Id, comment));
            int stop = Current(frame).Id + 3;
            Assert.True(frame.WaitFor(() => Current(frame).Id > stop));

            string recorded = frame.Dtm.GlobalData.DTMRecordFileName;
            string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rcf");
            frame.Dtm.GlobalData.TargetRecordFileName = target;
            frame.Dtm.GlobalData.SaveRecFileEvent.Set();
            recorder.IsEnabled = false;
            Assert.True(frame.WaitFor(() => File.Exists(target) && !File.Exists(recorded)));
            return target;
        }

        /// <summary>
        /// The data blocks of a record file. Records: type, length (2 bytes), data; first the header with the
        /// categories, then the configuration.
        /// </summary>
        static int Blocks(FrameHarness frame, string fileName)
        {
            byte[] file = File.ReadAllBytes(fileName);
            File.Delete(fileName);
            Assert.Equal((byte)DTMRecorder.TYPE_HEADER, file[0]);
            Assert.Equal(1, BitConverter.ToUInt16(file, 1));
            Assert.Equal(frame.Dtm.CategoryByte, file[3]);
            Assert.Equal((byte)DTMRecorder.TYPE_CONFIG_DATA, file[4]);
            int blocks = 0, at = 4;
            while (at < file.Length)
            {
                if (file[at] == DTMRecorder.TYPE_ANALYSIS_DATA || file[at] == DTMRecorder.TYPE_OSCILLOSCOPE_DATA)
                    blocks++;
                at += 3 + BitConverter.ToUInt16(file, at + 1);
            }
            Assert.Equal(file.Length, at);
            return blocks;
        }

        /// <summary>Opens a record file offline as File - Open does.</summary>
        static DTMPlayer OpenRecordFile(FrameHarness frame, MDIGraphManager window, string fileName)
        {
            ((OpenFileDialog)Field(window, "openFileDialog_Record")).FileName = fileName;
            Call(window, "OnOpenReordFileOk", window, new CancelEventArgs());
            Assert.NotNull(window.dtmPlayer);
            return window.dtmPlayer;
        }
        #endregion

        // with the parameter and graph windows open, Connect reads the configuration once and both show the device's data.
        [Fact]
        public void ConnectWithBothWindowsOpenReadsTheDeviceOnceForBoth()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                try
                {
                    Control menu = frame.Open(FrameHarness.Parameter);
                    frame.Open(FrameHarness.ViewGraph);
                    int before = FrameHarness.DeviceLog().Length;

                    frame.Connect();
                    Assert.True(frame.WaitFor(() => ((Label)Field(menu, "_TitleLabel")).Text == "Device configuration summary"
                        && frame.Dtm.GraphManagerObj != null && frame.Dtm.GraphManagerObj.DataBlockList.Count > 1),
                        "messages: " + string.Join(" | ", frame.Messages.ToArray()));
                    Assert.Equal("MISC_Data_From_Device", frame.Dtm.GlobalData.DataSrcStrId);
                    string log = FrameHarness.DeviceLog().Substring(before);
                    Assert.Equal(1, log.Split(new string[] { "Entering ReadFromDevice" }, StringSplitOptions.None).Length - 1);
                    Assert.Empty(frame.Messages);
                }
                finally
                {
                    FrameHarness.StopRecording(frame);
                }
            }
        }

        // Disconnect with the graph window open stays offline; the next Connect reads the device and the blocks come again.
        [Fact]
        public void DisconnectWithTheGraphWindowOpenStaysOfflineAndTheNextConnectReadsAgain()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                frame.Open(FrameHarness.ViewGraph);
                for (int round = 0; round < 2; round++)
                {
                    int before = FrameHarness.DeviceLog().Length;
                    frame.Connect();
                    Assert.True(frame.WaitFor(() => frame.Dtm.GraphManagerObj != null && frame.Dtm.GraphManagerObj.DataBlockList.Count > 1),
                        "round " + round + "; messages: " + string.Join(" | ", frame.Messages.ToArray()));
                    Assert.Contains("Entering ReadFromDevice", FrameHarness.DeviceLog().Substring(before));

                    frame.Disconnect();
                    Assert.True(frame.WaitFor(() => frame.Dtm.CyclicRefreshManager == null));
                    frame.WaitFor(() => false, 3000);
                    Assert.Equal("Offline", frame.Frame.State);
                    Assert.Null(frame.Dtm.CyclicRefreshManager);
                    Assert.Empty(frame.Messages);
                }
            }
        }

        // online a data block is read every interval; TDRComputations places its pulses.
        [Fact]
        public void OnlineEachBlockCarriesTheMeasuredValuesAndThePulsesPlacedOnTheProbe()
        {
            Online((frame, window) =>
            {
                int first = Current(frame).Id;
                Assert.True(frame.WaitFor(() => Current(frame).Id >= first + 2));

                DTMDataBlock block = Current(frame);
                TDRComputedData computed = block.TDRComputedDataObj;
                Assert.Equal(EPulseFnStatus.MEASURED, computed.LevelPulseStatus);
                // the level pulse, placed in time from its sample and in distance through the gas, lies where the device measures the level
                Assert.InRange(computed.LevelPulsePositionInDistance - block.TDRAnalysisDataObj.NumericData.LevelDistance, -50, 50);
                // the flange is the zero of the distances
                Assert.Equal(0, computed.FlangePulsePositionInDistance);
                Assert.True(computed.ProbeEndPulsePositionInDistance > computed.LevelPulsePositionInDistance);
            });
        }

        // Tools - Cyclic refresh settings sets the interval and the categories of the next blocks.
        [Fact]
        public void CyclicRefreshSettingsApplyToTheNextBlocks()
        {
            Online((frame, window) =>
            {
                Assert.True(frame.WaitFor(() => Current(frame).OscilloscopeDataObj != null));
                // a block with oscilloscope data and no analysis data reads back as it was written
                DTMDataBlock scope = Current(frame), read = new DTMDataBlock();
                read.PopulateFromByteArray(new DTMDataBlock(scope.Id, null, scope.OscilloscopeDataObj).ToByteArray(), 0);
                Assert.Equal(scope.OscilloscopeDataObj.ToByteArray(), read.OscilloscopeDataObj.ToByteArray());

                WhenShown<CyclicRefreshSettingsDialogBox>(window, dialog =>
                {
                    dialog.TimeIntervalComboBox.Text = "1";
                    dialog.OscilloscopeCheckBox.Checked = false;
                    dialog.PulseInfoCheckBox.Checked = true;
                    dialog.OkButton.PerformClick();
                });
                Click(window, "_CyclicRefreshBtn");

                Assert.Equal(1000, frame.Dtm.CyclicRefreshInterval);
                int next = Current(frame).Id + 2;
                Assert.True(frame.WaitFor(() => Current(frame).Id >= next));
                Assert.Null(Current(frame).OscilloscopeDataObj);
                Assert.NotNull(Current(frame).TDRAnalysisDataObj.PulseAndWindowData);
            });
        }

        // every Graphs menu item opens its graph, drawn from the blocks; Axis and Window menus act on them.
        [Fact]
        public void EveryTrendGraphAndTheMeasuredValuesDrawTheBlocks()
        {
            Online((frame, window) =>
            {
                string[] items = { "_LvlIntfTrendChkBox", "_LvlIntfVarTrendChkBox", "_ErrWrngFlgTrendChkBox", "_CurrentOpTrendChkBox",
                                   "_PulsAmpltdTrendWithGainChkBox", "_PulsAmpltdTrendWithoutGainChkBox", "_DiElecConstTrendChkBox",
                                   "_PrbEndPlsPosTrendChkBox", "_RecIntrvlTrenChkBox", "_RecTimeTrendChkBox", "_ConversionTrendChkBox",
                                   "_MsrdValuesChkBox" };
                foreach (string item in items)
                {
                    MDIPanelForm graph = OpenGraph(window, item);
                    Assert.True(graph is MDIGraphHost, item);
                    Assert.True(frame.WaitFor(() => Points(graph) > 0, 10000), item);
                }

                MDIGraphHost trend = (MDIGraphHost)window.graphPanel.MDIPanelFormsHashtbl[Field(window, "_LvlIntfTrendChkBox")];
                trend.FocusAndActivateForm();
                Click(window, "_AxisAbsoluteTimeChkBox");
                Assert.Equal(TrendAxisEnum.ABSOLUTE_TIME, trend._TrendAxisType);

                Click(window, "_TileVerButton");
                Assert.Equal(items.Length, window.graphPanel.CountForms());
                foreach (MDIPanelForm graph in window.graphPanel.MDIPanelForms)
                    Assert.Equal(window.graphPanel.ClientRectangle.Height, graph.Height);
                Click(window, "_CloseAllButton");
                Assert.Equal(0, window.graphPanel.CountForms());
            });
        }

        // Graphs - Non-trend - Measured values writes the values of the current block beside its bars.
        [Fact]
        public void TheMeasuredValuesBoardShowsTheValueTexts()
        {
            Online((frame, window) =>
            {
                MDIGraphHost board = (MDIGraphHost)OpenGraph(window, "_MsrdValuesChkBox");
                Dundas.Charting.WinControl.Axis axis = board.Chart.dundasChart.ChartAreas[0].AxisX;
                string level = GlobalHashTable.GetString("PV_0_1401_0") + ":   ";
                Assert.True(frame.WaitFor(() => axis.CustomLabels.Count > 0));
                Assert.True(axis.LabelStyle.Enabled);
                Assert.Contains(axis.CustomLabels, label => label.Text.StartsWith(level) && label.Text.EndsWith(" m") && label.Text.Length > level.Length + 2);
            });
        }

        // the level threshold arrow dragged below the level echo and released: the device takes the threshold (mV)
        // at the gain of the curve, the dataset holds what was sent, and the next curves draw it where it was released.
        [Fact]
        public void DraggingTheLevelThresholdArrowStoresItInTheDeviceAndTheCurvesDrawItWhereReleased()
        {
            Online((frame, window) =>
            {
                MDIOscilloscopeGraph scope = (MDIOscilloscopeGraph)OpenGraph(window, "_OscilloscopeChkBox");
                Assert.True(frame.WaitFor(() => Points(scope) > 100));

                DTMGraphControl chart = FrameHarness.Field<DTMGraphControl>(scope, "dtmGraphControl1");
                Control arrow = (Control)Field(scope, "LvlTshldArrowPixBox");
                int x = 0, y = 0;
                chart.ConvertDataCoordToCoord(GroupNumberEnum.ONE, 0, 0.502, ref x, ref y);
                Call(scope, "LvlTshldArrowMouseDown", arrow, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Call(scope, "LvlTshldArrowMouseMove", arrow, new MouseEventArgs(MouseButtons.Left, 0, 0, y - arrow.Top, 0));
                Call(scope, "LvlTshldArrowMouseUp", arrow, new MouseEventArgs(MouseButtons.Left, 1, 0, y - arrow.Top, 0));
                double released = chart.SeriesCollection["Level Threshold"].DataArray[0].Y;
                Assert.InRange(released, 0.45, 0.55);

                long threshold = (long)Math.Round(released * 1000);
                Assert.True(frame.WaitFor(() => frame.Transmitter.GetParameter("levelThreshold") == threshold));
                ConfigData config = (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
                Assert.Equal(threshold.ToString(), config.levelThreshold_var.DeviceVal);
                Assert.Equal(frame.Transmitter.GetParameter("N_LevelThresholdGain").ToString(), config.N_LevelThresholdGain_var.DeviceVal);

                // a curve read after the release: drawn with the threshold where it was released, the level found above it
                int next = Current(frame).Id + 2;
                GraphUtils graphs = FrameHarness.Field<GraphUtils>(scope, "_GraphUtilsObj");
                Assert.True(frame.WaitFor(() => graphs.LastDrawnOscilloscopeId >= next));
                // within a count of the curve's header (2.4 mV)
                Assert.InRange(chart.SeriesCollection["Level Threshold"].DataArray[0].Y, released - 0.0025, released + 0.0025);
                Assert.Equal(EPulseFnStatus.MEASURED, Current(frame).TDRComputedDataObj.LevelPulseStatus);
            });
        }

        // the tank overview draws the tank and the echo along the probe.
        [Fact]
        public void TheTankOverviewDrawsTheTank()
        {
            Online((frame, window) =>
            {
                MDIPanelForm tank = OpenGraph(window, "_TankOverviewChkBox");
                Assert.True(tank is MDITankOverview);
                Assert.True(frame.WaitFor(() => Points(tank) > 0));
            });
        }

        // the blocks are recorded to RecordFiles and kept under the name chosen on Save-as.
        [Fact]
        public void RecordingWritesTheBlocksToARecordFileKeptUnderTheChosenName()
        {
            Online((frame, window) =>
            {
                string recording = frame.Dtm.GlobalData.DTMRecordFileName;
                Assert.Equal(Path.Combine(frame.Dtm.GlobalData.DTMInstalledPath, "RecordFiles"), Path.GetDirectoryName(recording));
                Assert.StartsWith("TDR_", Path.GetFileName(recording));
                Assert.True(frame.WaitFor(() => File.Exists(recording)));

                Assert.True(Blocks(frame, Record(frame, "filled")) > 5);
            });
        }

        // a recording starts when the measured values meet the start conditions.
        [Fact]
        public void ARecordingStartsWhenTheMeasuredValuesMeetTheConditions()
        {
            Online((frame, window) =>
            {
                DTMRecorder recorder = (DTMRecorder)frame.Dtm.RecorderObj;
                recorder.IsEnabled = false;

                // level (code 0) above 10 m and distance (code 1) above 5 m: the distance is 1 m, so no start
                recorder.EventBasedRecording(new string[] { "0", ">", "100000", "And", "1", ">", "50000" }, -1);
                int next = Current(frame).Id + 3;
                Assert.True(frame.WaitFor(() => Current(frame).Id >= next));
                Assert.False(recorder.IsEnabled);

                // either of them: starts
                recorder.EventBasedRecording(new string[] { "0", ">", "100000", "Or", "1", ">", "50000" }, -1);
                Assert.True(frame.WaitFor(() => recorder.IsEnabled));
            });
        }

        // Tools - Recording options, from now on to a stop time: at the stop Save-as is offered and the
        // recording is kept under the name chosen.
        [Fact]
        public void AScheduledRecordingIsKeptUnderTheNameChosenAtItsStop()
        {
            Online((frame, window) =>
            {
                WhenShown<RecordingOptionsDialog>(window, dialog =>
                {
                    dialog.FromNowOnRadioBtn.Checked = true;
                    dialog.EndOnRadioButton.Checked = true;
                    dialog.EndDateTimePicker.Value = DateTime.Now.AddSeconds(3);
                    dialog.OkButton.PerformClick();
                });
                Click(window, "_RecordingOptionsBtn");

                Form saveAs = null;
                Assert.True(frame.WaitFor(() => (saveAs = SaveAs()) != null));
                string recorded = frame.Dtm.GlobalData.DTMRecordFileName;
                string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rcf");
                saveAs.Invoke(new MethodInvoker(delegate
                {
                    FrameHarness.Find<ComboBox>(saveAs, box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = target;
                    FrameHarness.Find<Button>(saveAs, button => button.Text == "Save").PerformClick();
                }));
                Assert.True(frame.WaitFor(() => File.Exists(target) && !File.Exists(recorded)));
                Assert.True(Blocks(frame, target) > 5);
            });
        }

        // a record file plays back offline with its comments, in any letters; a split keeps the chosen blocks.
        [Fact]
        public void ARecordFilePlaysBackWithItsCommentsAndSplits()
        {
            Online((frame, window) =>
            {
                string target = Record(frame, "level rising, Füllstand steigt, уровень растёт");
                frame.Disconnect();
                Assert.True(frame.WaitFor(() => frame.Dtm.CyclicRefreshManager == null));

                DTMPlayer player = OpenRecordFile(frame, window, target);
                int first = player.FirstDataBlockId, last = player.LastDataBlockId;
                Assert.True(last > first + 4);
                Assert.Equal(first, Current(frame).Id);
                Assert.Single(player.UserComments);
                Assert.Equal("level rising, Füllstand steigt, уровень растёт", ((UserComment)player.UserComments[0]).CommentText);

                Call(window, "OnGoToNextClicked", window, EventArgs.Empty);
                Assert.Equal(first + 1, Current(frame).Id);
                Assert.NotNull(Current(frame).TDRComputedDataObj);
                Call(window, "OnGoToLastClicked", window, EventArgs.Empty);
                Assert.Equal(last, Current(frame).Id);

                string part = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rcf");
                Assert.Equal(DTMPlayer.SplitStatus.SUCCESS, player.SplitRecordFile(part, first + 1, first + 3));
                Assert.Equal(DTMPlayer.SplitStatus.ERROR_FILE_EXISTS, player.SplitRecordFile(part, first + 1, first + 3));
                Call(window, "OnFileCloseClick", window, EventArgs.Empty);
                Assert.Null(window.dtmPlayer);

                player = OpenRecordFile(frame, window, part);
                Assert.Equal(first + 1, player.FirstDataBlockId);
                Assert.Equal(first + 3, player.LastDataBlockId);
                Call(window, "OnFileCloseClick", window, EventArgs.Empty);
                File.Delete(part);
                File.Delete(target);
            });
        }

        // The charts' own rules: a zone is removed by itself after another was; the X axis of a bar chart turns
        // the Y axis of the second area that it ranges; a 1/16-inch axis labels no denser than its sixteenth.
        [Fact]
        public void ChartZonesAxesAndInchLabelsKeepToTheirAxes()
        {
            DTMGraphControl chart = new DTMGraphControl();
            DTMChartZone first = chart.ZoneCollection.AddNewZone("Y", "first");
            DTMChartZone second = chart.ZoneCollection.AddNewZone("Y", "second");
            chart.ZoneCollection.RemoveZone("Y", first);
            chart.ZoneCollection.RemoveZone("Y", second);
            Assert.Empty(chart.dundasChart.ChartAreas["Default"].AxisY.StripLines);

            chart.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.Bar);
            chart.SetGraphType(GroupNumberEnum.TWO, GraphTypeEnum.XYPlot);
            chart.SeriesCollection.AddNewSeries(GroupNumberEnum.TWO);
            chart.AxisCollection["X"].IsReversed = true;
            Assert.True(chart.dundasChart.ChartAreas["GrpTwoChartArea"].AxisY.Reverse);
            Assert.False(chart.dundasChart.ChartAreas["GrpTwoChartArea"].AxisX.Reverse);

            using (FrameHarness frame = new FrameHarness())
            {
                ListConfigParam unit = ((ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData")).Length_Unit_var;
                unit.GuiVal = "240";
                unit.SetDeviceValFromGuiVal();
                DTMChartAxis axis = chart.AxisCollection["Y"];
                Call(new GraphUtils(), "SetLengthUnitAxisProperties", axis, 0.0, 100.0, unit);
                Assert.Equal(axis.MinLabelInterval, axis.LabelInterval);
                Assert.True(axis.TickInterval < axis.LabelInterval);
            }
        }
    }
}
