/*
 * Tests the parameter window's device screens through FrameHarness against a simulated
 * transmitter. Each test builds a harness, opens the window online with OpenOnline (or offline),
 * shows one screen with Show, works its controls through Field, and checks what the screen
 * displays or what reached the transmitter. The static screenThreads is set once the connection is
 * up. Idle uses it to skip the connection's long-running threads and wait only for threads started
 * later. Every test calls Idle before the harness is disposed, so no screen command is still
 * writing into controls that are gone. Expected currents are computed from the transmitter's own
 * level and 4/20 mA parameters, or read from it with cmd_2 / cmd_60.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using ExternalControls;
using SELTEVAN.Device;
using Xunit;
using static SELTEVAN.Tests.FrameHarness;

namespace SELTEVAN.Tests
{
    // The test, information and service screens of the parameter window that send HART commands
    // themselves: each opens from its tree node, online against the transmitter, offline as the
    // offline placeholder.
    public class DeviceScreenTests
    {
        /// <summary>
        /// The cast throws InvalidCastException if the application object stored under "ConfigData"
        /// is of another type.
        /// </summary>
        static ConfigData Config(FrameHarness frame)
        {
            return (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
        }

        /// <summary>
        /// Looks a variable up by name in the first level of DTMVariableData and casts it to
        /// DTMVariable.
        /// </summary>
        static DTMVariable Variable(FrameHarness frame, string name)
        {
            return (DTMVariable)frame.Dtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", name);
        }

        /// <summary>The parameter window, connected to the transmitter, once the device's configuration is read.</summary>
        static DTMMenu OpenOnline(FrameHarness frame)
        {
            // A fill rate of zero keeps the level where it is set next, so currents computed from
            // it still match the device when a test compares them.
            frame.Transmitter.FillRate = 0;
            frame.Transmitter.Level = 190500;
            // The window opens before Connect, so it starts offline and goes online once the
            // connection is made.
            DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
            frame.Connect();
            frame.Dtm.GlobalData.UserAccessLevel = 3;   // logged in at Master
            // The title changes to this text once the configuration has been read; the wait gives
            // up after the harness's default 60 s.
            Assert.True(frame.WaitFor(() => Field<Label>(menu, "_TitleLabel").Text == "Device configuration summary"));
            // Threads at indexes below this count belong to the connection; Idle starts its scan
            // here.
            screenThreads = frame.Dtm.GlobalData.ThreadPool.Count;
            return menu;
        }

        /// <summary>
        /// Waits until the DTM's worker threads (the screens' commands) are done: a screen's command
        /// left running would still write into its controls after they are gone.
        /// </summary>
        static void Idle(FrameHarness frame)
        {
            // The snapshot is taken once, so Idle waits only for threads that exist when it is
            // called. If the pool holds no more than screenThreads entries, the loop body never
            // runs and the wait ends at once.
            object[] threads = frame.Dtm.GlobalData.ThreadPool.ToArray();
            Assert.True(frame.WaitFor(delegate
            {
                for (int i = screenThreads; i < threads.Length; i++)
                    if (((System.Threading.Thread)threads[i]).IsAlive)
                        return false;
                return true;
            }));
        }

        /// <summary>The DTM's threads started before the screens: the connection's, which run until it ends.</summary>
        static int screenThreads;

        /// <summary>Opens the screen of a tree node, as a click on the node does, and returns it once its first command is done.</summary>
        static T Show<T>(FrameHarness frame, DTMMenu menu, string node) where T : Control
        {
            // The first Idle lets the previous screen's command end before CreateScreenInstance
            // replaces that screen.
            Idle(frame);
            menu.CreateScreenInstance(node);
            // The second Idle waits for the command the new screen starts when it opens.
            Idle(frame);
            Panel screens = Field<Panel>(menu, "_ScreensPanel");
            // Assert.Single requires exactly one control in the panel, because opening a node
            // replaces the previous screen. Assert.IsType requires the exact type, not a subclass.
            return Assert.IsType<T>(Assert.Single(screens.Controls));
        }

        /// <summary>All the text a screen shows, its tables' cells included.</summary>
        static string ScreenText(Control control)
        {
            // Walks the control tree depth first and appends each control's Text followed by '|'.
            // For example, a label "Tag" holding a grid whose one row has cells "A" and "1" gives
            // "Tag||A|1|" (the grid's own Text is empty).
            StringBuilder text = new StringBuilder(control.Text).Append('|');
            DataGrid grid = control as DataGrid;
            // Only grids bound to a DataSet add cells; the rows come from the table named by
            // DataMember.
            if (grid != null && grid.DataSource is DataSet)
                foreach (DataRow row in ((DataSet)grid.DataSource).Tables[grid.DataMember].Rows)
                    text.Append(string.Join("|", row.ItemArray)).Append('|');
            foreach (Control child in control.Controls)
                text.Append(ScreenText(child));
            return text.ToString();
        }

        static string Text(DTMSle sle)
        {
            return sle.GetText();
        }

        /// <summary>Types into an edit field of the DTM and presses Enter.</summary>
        static void Type(DTMSle sle, string text)
        {
            ((TextBox)sle.Controls[0]).Text = text;
            // The inner TextBox's text is set first; the '\r' key press then makes the field
            // handle it as the Enter key.
            sle.HandleKeys(sle, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Two decimals in the current culture, so 12.5 gives "12.50" (or "12,50"). Both sides of a
        /// comparison go through MA, so the separator never causes a mismatch.
        /// </summary>
        static string MA(double current)
        {
            return current.ToString("F2");
        }

        /// <summary>The loop current of output 1 for the level the device measures, from its 4/20 mA levels.</summary>
        static double LevelCurrent(Transmitter device)
        {
            double l4 = device.GetParameter("Level_4mA"), l20 = device.GetParameter("Level_20mA");
            // Maps the level linearly between the two set levels. If Level_4mA were 0 and
            // Level_20mA 200000, level 190500 would give 4 + 16 × 0.9525 = 19.24 mA. Equal set
            // levels divide by zero and give infinity or NaN, with no exception.
            return 4 + 16 * (device.Level - l4) / (l20 - l4);
        }

        /// <summary>The loop current the transmitter reports now on an output (cmd_2 / cmd_60).</summary>
        static float Current(Transmitter device, int output)
        {
            byte status;
            int rc;
            // Output 1 is read with cmd_2 and no data; output 2 with cmd_60 and the data byte 2.
            // The status and response code are not checked.
            byte[] answer = output == 1 ? device.Transact(2, new byte[0], out status, out rc) : device.Transact(60, new byte[] { 2 }, out status, out rc);
            int at = output == 1 ? 0 : 2;
            // The float starts at byte 0 of the cmd_2 answer and at byte 2 of the cmd_60 answer.
            // Its four bytes are reversed so that BitConverter, on a little-endian host, reads the
            // big-endian float HART sends.
            return BitConverter.ToSingle(new byte[] { answer[at + 3], answer[at + 2], answer[at + 1], answer[at] }, 0);
        }

        // output 1
        [Fact]
        public void ReadCurrentOutputShowsTheLoopCurrentAndRefreshReadsItAgain()
        {
            // The using block disposes the harness even when an assertion throws: windows close,
            // the connection ends and the DTM's threads finish.
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                ReadCurrentOutput screen = Show<ReadCurrentOutput>(frame, menu, "MT_Show_Output_1");
                DTMSle current = Field<DTMSle>(screen, "dtmSle_PV_Current");
                string expected = MA(LevelCurrent(frame.Transmitter));
                // The failure message shows the displayed value against the expected one.
                Assert.True(frame.WaitFor(() => Text(current) == expected), Text(current) + " <> " + expected);

                // Lowering the level changes the expected current, so the wait below passes only
                // if the refresh button really reads the device again.
                frame.Transmitter.Level -= 5000;
                expected = MA(LevelCurrent(frame.Transmitter));
                Field<Button>(screen, "button_refresh").PerformClick();
                Assert.True(frame.WaitFor(() => Text(current) == expected), Text(current) + " <> " + expected);
                Assert.NotEqual(string.Empty, Field<TextBox>(screen, "textBox_LastReadTime").Text);
                Idle(frame);
            }
        }

        // output 2
        [Fact]
        public void ReadCurrentOutput2ShowsTheSecondLoopCurrent()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                // Set on the device before OpenOnline, so the configuration read at connection
                // already sees a second output.
                frame.Transmitter.ChangeFromOtherMaster("Output2PresentFlag", 1);
                DTMMenu menu = OpenOnline(frame);
                ReadCurrentOutput2 screen = Show<ReadCurrentOutput2>(frame, menu, "MT_Show_output_2");
                DTMSle current = Field<DTMSle>(screen, "dtmSle_PV_Current");
                // Here the expected value comes straight from cmd_60, not from LevelCurrent.
                string expected = MA(Current(frame.Transmitter, 2));
                Assert.True(frame.WaitFor(() => Text(current) == expected), Text(current) + " <> " + expected);
                Idle(frame);
            }
        }

        // offline
        [Fact]
        public void OfflineTheDeviceScreensShowTheOfflinePlaceholder()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                // With no Connect, every thread in the pool so far predates the screens.
                screenThreads = frame.Dtm.GlobalData.ThreadPool.Count;
                // Show asserts each node opens exactly a ctrl_OfflineScreen.
                foreach (string node in new string[] { "MT_Show_Output_1", "MT_Set_Output_1", "MT_Calculated_Er_value", "MT_Error_records", "MT_Factory_reset", "MT_Output_1_lower_calibration_point" })
                    Show<ctrl_OfflineScreen>(frame, menu, node);
                Idle(frame);
            }
        }

        // output 1
        [Fact]
        public void TestSetValueOutput1FixesTheOutputAtTheTypedCurrentAndReleasesIt()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                TestSetValueOutput1 screen = Show<TestSetValueOutput1>(frame, menu, "MT_Set_Output_1");
                // Formatted in the current culture, so the decimal separator matches what is typed
                // on this machine.
                Field<TextBox>(screen, "textBox_SetValue").Text = 12.5.ToString(CultureInfo.CurrentCulture);
                Field<Button>(screen, "button_Set").PerformClick();
                Button release = Field<Button>(screen, "button_Release");
                // Release becomes enabled once the command that holds the current has been
                // answered.
                Assert.True(frame.WaitFor(() => release.Enabled));
                // 12.5 is exact in float, so an exact comparison with the device's value works.
                Assert.Equal(12.5f, Current(frame.Transmitter, 1));
                Assert.Equal(12.5, double.Parse(Text(Field<DTMSle>(screen, "dtmSle_PV_Current")), CultureInfo.CurrentCulture));
                // The DTM records that the primary analog output is being held.
                Assert.True(frame.Dtm.GlobalData.PVAnalogOutputFixed);

                release.PerformClick();
                Assert.True(frame.WaitFor(() => Field<Button>(screen, "button_Set").Enabled));
                // After release the output follows the level again, compared to two decimals.
                Assert.Equal(MA(LevelCurrent(frame.Transmitter)), MA(Current(frame.Transmitter, 1)));
                Idle(frame);
            }
        }

        // output 2
        [Fact]
        public void TestSetValueOutput2FixesTheSecondOutput()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                frame.Transmitter.ChangeFromOtherMaster("Output2PresentFlag", 1);
                DTMMenu menu = OpenOnline(frame);
                TestSetValueOutput2 screen = Show<TestSetValueOutput2>(frame, menu, "MT_Set_output_2");
                Field<TextBox>(screen, "textBox_SetValue").Text = 8.ToString(CultureInfo.CurrentCulture);
                Field<Button>(screen, "button_Set").PerformClick();
                Button release = Field<Button>(screen, "button_Release");
                Assert.True(frame.WaitFor(() => release.Enabled));
                Assert.Equal(8f, Current(frame.Transmitter, 2));

                release.PerformClick();
                Assert.True(frame.WaitFor(() => Field<Button>(screen, "button_Set").Enabled));
                // Only checks that the device no longer reports the 8 mA it was held at.
                Assert.NotEqual(8f, Current(frame.Transmitter, 2));
                Idle(frame);
            }
        }

        // a current the output cannot drive is refused before anything is sent
        [Fact]
        public void AFixedCurrentOutsideTheOutputRangeIsRefused()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                TestSetValueOutput1 screen = Show<TestSetValueOutput1>(frame, menu, "MT_Set_Output_1");
                // 3.5 mA is the value this screen is expected to refuse.
                Field<TextBox>(screen, "textBox_SetValue").Text = 3.5.ToString(CultureInfo.CurrentCulture);
                Field<Button>(screen, "button_Set").PerformClick();
                // A wait on a condition that is never true just pumps messages for 500 ms. A
                // refusal leaves nothing that could be awaited.
                frame.WaitFor(() => false, 500);
                // The message must contain the localized text of key P_Set_Output_05.
                Assert.Contains(frame.Messages, m => m.Contains(GlobalHashTable.GetString("P_Set_Output_05")));
                Assert.False(Field<Button>(screen, "button_Release").Enabled);
                // The output still follows the level, so nothing was sent.
                Assert.Equal(MA(LevelCurrent(frame.Transmitter)), MA(Current(frame.Transmitter, 1)));
                Idle(frame);
            }
        }

        [Fact]
        public void InternalTestRunsTheSelfTestAndShowsEachModule()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                InternalTest screen = Show<InternalTest>(frame, menu, "MT_Internal_test");
                DataTable table = Field<DataTable>(screen, "selfTestTable");
                Field<Button>(screen, "button1").PerformClick();
                // Waits up to 30 s for the result in the ninth row. Indexing throws if the table
                // has fewer than nine rows.
                Assert.True(frame.WaitFor(() => (string)table.Rows[8]["SelfTestResult"] != string.Empty, 30000));
                // the transmitter reports module 1 as failed (01) and the others as passed (01 01 ... in pairs of bits)
                foreach (DataRow row in table.Rows)
                    Assert.NotEqual(string.Empty, ((string)row["SelfTestResult"]).Trim());
                Idle(frame);
            }
        }

        [Fact]
        public void TheInformationPagesShowTheDatasetValues()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                // Only log text written after this point is checked, so earlier entries cannot
                // fail the test.
                int before = DeviceLog().Length;
                // the companion CPU's firmware as the transmitter reports it (cmd 130: 01 00 01 10)
                Assert.Contains("1.0.1.16", ScreenText(Show<ctrl_DeviceID>(frame, menu, "MT_Device_ID")));
                // The bars on both sides make this match a whole cell or a control's whole text,
                // not a substring of one.
                Assert.Contains("|" + Config(frame).TagNumber_var.ScreenVal + "|", ScreenText(Show<ctrl_TagNumber>(frame, menu, "MT_Tag_number")));
                // These screens are checked only by Show's assertions and by the device log below.
                Show<ctrl_ProbeInformation>(frame, menu, "MT_Probe_information");
                Show<ctrl_Application_mode>(frame, menu, "MT_Application_mode");
                Show<ctrl_QuickSetupSummary>(frame, menu, "MT_Quick_setup_summary");
                Show<ctrl_Snapshot_Information>(frame, menu, "MT_Snapshot_Information_");
                Show<ctrl_IF_Custom_Units>(frame, menu, "MT_IF_Custom_length_unit");
                Assert.Contains(GlobalHashTable.GetString("MT_HART_address"), ScreenText(Show<InformationOutputs>(frame, menu, "MT_Outputs")));
                // CreateScreenInstance logs the exceptions of a screen that fails to open into the
                // device log.
                Assert.DoesNotContain("Exception", DeviceLog().Substring(before));
                Idle(frame);
            }
        }

        [Fact]
        public void InfoCalcErValueShowsTheDielectricConstantTheDeviceComputed()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                InfoCalcErValue screen = Show<InfoCalcErValue>(frame, menu, "MT_Calculated_Er_value");
                DTMSle er = Field<DTMSle>(screen, "dtmSle_Er_Value");
                Assert.True(frame.WaitFor(() => Text(er) != string.Empty));
                // xUnit rounds both values to one decimal before comparing: 2.04 passes, while
                // 2.06 rounds to 2.1 and fails.
                Assert.Equal(2.0, double.Parse(Text(er), CultureInfo.CurrentCulture), 1);
                Idle(frame);
            }
        }

        [Fact]
        public void ErrorRecordsReadsTheDeviceLogAndClearLogEmptiesIt()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                // The screen is run at access level 2 instead of the 3 that OpenOnline set.
                frame.Dtm.GlobalData.UserAccessLevel = 2;
                ErrorRecords screen = Show<ErrorRecords>(frame, menu, "MT_Error_records");
                // button1 reads the log from the device; rows arriving in the table confirm the
                // read.
                Field<Button>(screen, "button1").PerformClick();
                DataTable table = Field<DataTable>(screen, "_dataTable1");
                Assert.True(frame.WaitFor(() => table.Rows.Count > 0));

                // button4 clears the log; the table must empty.
                Field<Button>(screen, "button4").PerformClick();
                Assert.True(frame.WaitFor(() => table.Rows.Count == 0));
                Field<Button>(screen, "button1").PerformClick();
                // Reading again after a pumped second must still give no rows, which shows the log
                // was cleared on the device and not only in the table.
                frame.WaitFor(() => false, 1000);
                Assert.Equal(0, table.Rows.Count);
                Idle(frame);
            }
        }

        [Fact]
        public void LevelThresholdSendsAmplitudeAndGainAndShowsTheLiveDistance()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                LevelThreshold screen = Show<LevelThreshold>(frame, menu, "MT_Level_threshold");
                DTMSle distance = Field<DTMSle>(screen, "dtmSle_Dynamic1");
                // Waits for the live distance before typing, so the screen's first read is done.
                Assert.True(frame.WaitFor(() => Text(distance) != string.Empty));

                // amplitudes are shown in V, kept in mV
                Type(Field<DTMSle>(screen, "dtmSle_Param1"), 0.15.ToString(CultureInfo.CurrentCulture));
                // The amplitude 0.15 typed in V must reach the device as 150.
                Assert.True(frame.WaitFor(() => frame.Transmitter.GetParameter("levelThreshold") == 150));
                Type(Field<DTMSle>(screen, "dtmSle_Param2"), "7");
                Assert.True(frame.WaitFor(() => frame.Transmitter.GetParameter("N_LevelThresholdGain") == 7));
                // Dynamic3 shows the gain as read back from the device.
                Assert.True(frame.WaitFor(() => Text(Field<DTMSle>(screen, "dtmSle_Dynamic3")) == "7"));
                Idle(frame);
            }
        }

        // the probe-end threshold (pulse type 4) goes to the device and comes back in its answer
        [Fact]
        public void ProbeEndThresholdReachesTheDevice()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                ProbeEndThreshold screen = Show<ProbeEndThreshold>(frame, menu, "MT_Probe_end_threshold");
                // typed into the amplitude and left for the gain, as a user does
                FrameHarness.Type(frame, Field<DTMSle>(screen, "dtmSle_Param1"), Field<DTMSle>(screen, "dtmSle_Param2").Controls[0], 0.2.ToString(CultureInfo.CurrentCulture));
                // 0.2 V must arrive as 200.
                Assert.True(frame.WaitFor(() => frame.Transmitter.GetParameter("N_ProbeEndThreshold1") == 200));
                // The value comes back shown with three decimals, "0.200" in the current culture's
                // format.
                Assert.True(frame.WaitFor(() => Text(Field<DTMSle>(screen, "dtmSle_Dynamic2")) == 0.2.ToString("F3", CultureInfo.CurrentCulture)));
                Idle(frame);
            }
        }

        // the other thresholds through the same ThresholdBase
        [Fact]
        public void TheOtherThresholdScreensOpenOnline()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                int before = DeviceLog().Length;
                Show<InterfaceThreshold>(frame, menu, "MT_Interface_threshold");
                Show<ProbeEndThreshold>(frame, menu, "MT_Probe_end_threshold");
                Show<ReferenceThreshold>(frame, menu, "MT_Reference_threshold");
                Assert.DoesNotContain("Exception", DeviceLog().Substring(before));
                Idle(frame);
            }
        }

        [Fact]
        public void ResetSettingsSendsTheResetTypeOfEachButtonAfterItsWarning()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                // Changed as if by another master, so a reset that restores TankHeight shows up as
                // a different value.
                frame.Transmitter.ChangeFromOtherMaster("TankHeight", 250000);
                ResetSettings screen = Show<ResetSettings>(frame, menu, "MT_Factory_reset");

                frame.Answer = DialogResult.Cancel;
                Field<Button>(screen, "button1").PerformClick();
                // With Cancel the warning is logged but nothing is sent; 500 ms of pumping then
                // shows TankHeight unchanged.
                frame.WaitFor(() => false, 500);
                Assert.Equal(250000, frame.Transmitter.GetParameter("TankHeight"));

                frame.Answer = DialogResult.OK;
                Field<Button>(screen, "button3").PerformClick();
                // Messages already holds the cancelled warning, so Count > 1 holds once button3's
                // warning is logged, provided button3 is enabled again.
                Assert.True(frame.WaitFor(() => Field<Button>(screen, "button3").Enabled && frame.Messages.Count > 1));
                // The reset type sent by button3 leaves TankHeight as it was.
                Assert.Equal(250000, frame.Transmitter.GetParameter("TankHeight"));

                Field<Button>(screen, "button1").PerformClick();
                // Confirmed with OK, button1's reset type changes TankHeight.
                Assert.True(frame.WaitFor(() => frame.Transmitter.GetParameter("TankHeight") != 250000));
                Idle(frame);
            }
        }

        // output 1, 4 mA
        [Fact]
        public void CalibrationParam1_4mADrivesTheLowerPointTrimsWithTheMeterReadingAndReleases()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                CalibrationParam1_4mA screen = Show<CalibrationParam1_4mA>(frame, menu, "MT_Output_1_lower_calibration_point");
                Field<Button>(screen, "but_SetToLowerCalibrationPoint").PerformClick();
                Button ok = Field<Button>(screen, "but_OK");
                Assert.True(frame.WaitFor(() => ok.Enabled));
                // Compared as floats, so only the device's single-precision 5.7 matches.
                Assert.Equal(5.7f, Current(frame.Transmitter, 1));

                // The meter reading 5.75 mA is expected on the device as 5750.
                Type(Field<DTMSle>(screen, "dtmSle_lowerCalibrationPoint"), 5.75.ToString(CultureInfo.CurrentCulture));
                ok.PerformClick();
                Assert.True(frame.WaitFor(() => frame.Transmitter.GetParameter("CalibCurrentValueMinPoint") == 5750));
                // Confirming the trim releases the held output.
                Assert.True(frame.WaitFor(() => !frame.Dtm.GlobalData.PVAnalogOutputFixed));
                Assert.Equal(MA(LevelCurrent(frame.Transmitter)), MA(Current(frame.Transmitter, 1)));
                Idle(frame);
            }
        }

        // the other three points: their icons load and each opens online
        [Fact]
        public void TheOtherCalibrationScreensOpenOnline()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                // Set before connection, like the other output-2 tests.
                frame.Transmitter.ChangeFromOtherMaster("Output2PresentFlag", 1);
                DTMMenu menu = OpenOnline(frame);
                // The screens are checked only by Show's assertions; the returned instances are
                // not used.
                CalibrationParam1_20mA upper1 = Show<CalibrationParam1_20mA>(frame, menu, "MT_Output_1_upper_calibration_point");
                CalibrationParam2_4mA lower2 = Show<CalibrationParam2_4mA>(frame, menu, "MT_Output_2_lower_calibration_point");
                CalibrationParam2_20mA upper2 = Show<CalibrationParam2_20mA>(frame, menu, "MT_Output_2_upper_calibration_point");
                Idle(frame);
            }
        }

        // a meter reading outside the calibration range is not sent
        [Fact]
        public void ACalibrationReadingOutsideItsRangeIsNotSent()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                // The trim value before the screen runs, to show it is left untouched.
                long trimmed = frame.Transmitter.GetParameter("CalibCurrentValueMinPoint");
                CalibrationParam1_4mA screen = Show<CalibrationParam1_4mA>(frame, menu, "MT_Output_1_lower_calibration_point");
                Field<Button>(screen, "but_SetToLowerCalibrationPoint").PerformClick();
                Button ok = Field<Button>(screen, "but_OK");
                Assert.True(frame.WaitFor(() => ok.Enabled));

                // "30" is the meter reading this screen is expected to reject.
                Type(Field<DTMSle>(screen, "dtmSle_lowerCalibrationPoint"), "30");
                ok.PerformClick();
                frame.WaitFor(() => false, 1000);
                Assert.Equal(trimmed, frame.Transmitter.GetParameter("CalibCurrentValueMinPoint"));
                // OK stays enabled, so the screen is still waiting for a valid reading.
                Assert.True(ok.Enabled);
                Idle(frame);
            }
        }
    }
}
