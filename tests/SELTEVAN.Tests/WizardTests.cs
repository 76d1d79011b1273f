using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using Xunit;
using static SELTEVAN.Tests.FrameHarness;

namespace SELTEVAN.Tests
{
    // The quick-setup wizards of the tree, opened from their node in the parameter window and stepped
    // with their own Back, Next, Finish and Cancel buttons. Each works on the copy "ConfigData_Setup"
    // and puts it back into the dataset on Finish.
    public class WizardTests
    {
        #region Driving a wizard
        static ConfigData Data(FrameHarness frame, string name)
        {
            // Null once the wizard has dropped its working copy.
            return (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject(name);
        }

        /// <summary>
        /// Opens the parameter window and the wizard of a tree node as the tree does; online, once the
        /// window has read the device and found a firmware with the new dependencies. Before, if given,
        /// runs before the node is chosen.
        /// </summary>
        static T Open<T>(FrameHarness frame, string treeNodeTag, bool online = false, Action before = null) where T : UdBase
        {
            if (online)
            {
                frame.Connect();
                frame.Dtm.GlobalData.UserAccessLevel = 3;   // logged in at Master
                Assert.True(frame.WaitFor(() => frame.Frame.State == "Online"));
            }
            DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
            // online, the read ends with the summary screen, which would replace a screen opened before it
            if (online)
                Assert.True(frame.WaitFor(() => frame.Dtm.IsConfigRead && !frame.Dtm.IsInitReadConfig && GlobalVar.NewDependencies
                    && Find<InformationBase>(menu) != null));
            // Runs after the online read, so the read does not overwrite what it sets, and before
            // the node is chosen, so the wizard's copy already holds it.
            if (before != null)
                before();
            menu.CreateScreenInstance(treeNodeTag);
            // Lets queued window messages run so the new screen is in place before it is looked
            // up.
            Application.DoEvents();
            T wizard = Find<T>(menu);
            Assert.NotNull(wizard);
            return wizard;
        }

        static Control Field(UdBase wizard, string name)
        {
            return (Control)wizard.GetType().GetField(name).GetValue(wizard);
        }

        /// <summary>The step the wizard shows, or null once it has closed.</summary>
        static Control Step(UdBase wizard)
        {
            Control union = Field(wizard, "union0");
            // The step is the first child of union0; an empty union means the wizard has closed.
            return union.Controls.Count > 0 ? union.Controls[0] : null;
        }

        static gu_cbutton Button(UdBase wizard, int index)
        {
            return ((gu_vertGroupButtonList)Field(wizard, "VertGroupButtonList")).getButton(index);
        }

        /// <summary>Presses a button of the wizard (0 Back, 1 Next or Finish, 2 Cancel) as a click does.</summary>
        static void Press(UdBase wizard, int index)
        {
            gu_cbutton button = Button(wizard, index);
            // processButtonClick is called directly and not through a click, so this keeps a test
            // from pressing a button the user could not.
            Assert.True(((Control)button).Enabled, ((Control)button).Text + " is disabled");
            wizard.processButtonClick(button);
            Application.DoEvents();
        }

        /// <summary>Presses Next until Finish shows; returns the names of the steps passed, the first included.</summary>
        static List<string> NextToFinish(UdBase wizard, int maxSteps)
        {
            List<string> steps = new List<string>();
            steps.Add(Step(wizard).GetType().Name);
            // Next and Finish are the same button, told apart only by its localized text.
            while (((Control)Button(wizard, 1)).Text != GlobalHashTable.GetString("BL_Finish"))
            {
                // Bounds the loop so a wizard that never reaches Finish fails with the steps it
                // went through instead of running on.
                Assert.True(steps.Count <= maxSteps, string.Join(", ", steps));
                Press(wizard, 1);
                steps.Add(Step(wizard).GetType().Name);
            }
            return steps;
        }

        static void Finish(UdBase wizard)
        {
            Assert.Equal(GlobalHashTable.GetString("BL_Finish"), ((Control)Button(wizard, 1)).Text);
            Press(wizard, 1);
            Assert.Null(Step(wizard));
        }
        #endregion

        #region Complete setup
        [Fact]
        public void CompleteSetupRunsEveryPartInOnePassAndFinishFillsTheDataset()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                ctrl_CompleteSetup wizard = Open<ctrl_CompleteSetup>(frame, "MT_Complete_Setup");
                ConfigData setup = Data(frame, "ConfigData_Setup");
                Assert.NotNull(setup);
                // Back is disabled on the first step.
                Assert.False(((Control)Button(wizard, 0)).Enabled);

                // Through the application part, then back and forth once.
                Press(wizard, 1);
                Assert.IsType<ctrl_ApplicationSetupProduct>(Step(wizard));
                Press(wizard, 0);
                Assert.IsType<ctrl_CompleteSetup1>(Step(wizard));
                Press(wizard, 1);

                // Rectangular tank 2 m high, 3 m wide and 4 m deep: the table is computed when its step shows.
                setup.TankMiddleShape_var.GuiValWithDependency = "0";
                setup.Direction_var.GuiValWithDependency = "0";
                // Lengths here are in tenths of a millimetre: 20000 is 2 m, 30000 is 3 m and 40000
                // is 4 m.
                setup.TankMiddleHeight_var.GuiValWithDependency = "20000";
                setup.RectangleMiddleWidth_var.GuiValWithDependency = "30000";
                setup.RectangleMiddleDepth_var.GuiValWithDependency = "40000";
                // 123450 (12.345 m) serves only as a marker, checked on ConfigData before and
                // after Finish.
                setup.TankHeight_var.GuiValWithDependency = "123450";

                List<string> steps = NextToFinish(wizard, 40);
                Assert.Equal(new string[] {
                    "ctrl_ApplicationSetupProduct", "ctrl_ApplicationAirGap", "ctrl_ApplicationMixed", "ctrl_ApplicationSetupSummary",
                    "ctrl_CompleteSetup2", "ctrl_Pro_TankHeight", "ctrl_Pro_Process_Connection", "ctrl_Process_Setup_Summary",
                    "ctrl_CompleteSetup3", "ctrl_Conv_ConversionType", "ctrl_Conv_LengthUnit", "ctrl_TankShapeSetup", "ctrl_TankEndsSetup",
                    "ctrl_TankDimensionsSetup", "ctrl_Conv_ConversionUnit", "ctrl_ConversionTableSetup",
                    "ctrl_CompleteSetup4", "ctrl_CO_Output1_Function", "ctrl_CO_Output1_4ma", "ctrl_CO_Output1_20ma", "ctrl_CO_Output1_Range",
                    "ctrl_CO_Output1_ErrHandling", "ctrl_HARTAddressSetup", "ctrl_CurrentOutputSummary", "ctrl_CompleteSetup5" }, steps);

                // Back to the table: it shows the computed points, 2 m x 3 m x 4 m = 24 m3 at the top.
                while (!(Step(wizard) is ctrl_ConversionTableSetup))
                    Press(wizard, 0);
                ExternalControls.DTMTableControl table = Find<ExternalControls.DTMTableControl>(Step(wizard));
                // The row count of the table; the top row is points - 1.
                int points = Convert.ToInt32(setup.Number_ConvTabEntry_var.GuiVal);
                Assert.InRange(points, 2, 50);
                // Level of the top row, 2 m; the next column is its volume, 2 x 3 x 4 = 24 m3.
                Assert.Equal(2.0, Convert.ToDouble(table.GetRows()[points - 1][1]), 3);
                Assert.Equal(24.0, Convert.ToDouble(table.GetRows()[points - 1][2]), 3);
                // Kept as text to check that Finish copies the value unchanged.
                string topVolume = setup.ConversionTable_var.GetGuiVal(points - 1, 1);
                // Goes on to the last step again; the step list was checked above.
                NextToFinish(wizard, 40);

                // Before Finish the dataset still holds its own height, so the copy back happens
                // only on Finish.
                Assert.NotEqual("123450", Data(frame, "ConfigData").TankHeight_var.GuiVal);
                Finish(wizard);
                ConfigData data = Data(frame, "ConfigData");
                // Finish also drops the working copy from the application data.
                Assert.Null(Data(frame, "ConfigData_Setup"));
                Assert.Equal("123450", data.TankHeight_var.GuiVal);
                Assert.Equal(points.ToString(), data.Number_ConvTabEntry_var.GuiVal);
                Assert.Equal(topVolume, data.ConversionTable_var.GetGuiVal(points - 1, 1));
            }
        }

        [Fact]
        public void CompleteSetupIsNotOfferedUnderWhgAndCancelLeavesTheDataset()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                ctrl_CompleteSetup wizard = Open<ctrl_CompleteSetup>(frame, "MT_Complete_Setup");
                Data(frame, "ConfigData_Setup").TankHeight_var.GuiValWithDependency = "123450";
                Press(wizard, 2);
                Assert.Null(Step(wizard));
                // Cancel drops the working copy too, and the dataset keeps its old height.
                Assert.Null(Data(frame, "ConfigData_Setup"));
                Assert.NotEqual("123450", Data(frame, "ConfigData").TankHeight_var.GuiVal);

                // Under WHG the node shows that the function is not supported.
                DTMMenu menu = (DTMMenu)wizard.getWindowParent();
                frame.Dtm.GlobalData.WHGStatusFlag = true;
                menu.CreateScreenInstance("MT_Application_Setup");
                menu.CreateScreenInstance("MT_Complete_Setup");
                Application.DoEvents();
                Assert.Null(Find<ctrl_CompleteSetup>(menu));
                Assert.NotNull(Find<Ctrl_FunctionNotSupportedMessage>(menu));
                frame.Dtm.GlobalData.WHGStatusFlag = false;
            }
        }
        #endregion

        #region Application setup
        [Fact]
        public void ApplicationSetupSetsTheApplicationModeOnFinish()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                ctrl_ApplicationSetup wizard = Open<ctrl_ApplicationSetup>(frame, "MT_Application_Setup", true);
                ConfigData setup = Data(frame, "ConfigData_Setup");

                // Level and interface, air gap, one level and one interface, the upper layer measured: mode VILU (5).
                Assert.IsType<ctrl_ApplicationSetupProduct>(Step(wizard));
                setup.ProductType_var.GuiValWithDependency = "1";
                setup.AirGapFlag_var.GuiValWithDependency = "1";
                Press(wizard, 1);
                Assert.IsType<ctrl_ApplicationAirGap>(Step(wizard));
                setup.NumberOfProducts_var.GuiValWithDependency = "1";
                setup.ApplicationType_var.GuiValWithDependency = "1";
                Assert.Equal(new string[] { "ctrl_ApplicationAirGap", "ctrl_ApplicationMixed", "ctrl_ApplicationSetupSummary" }, NextToFinish(wizard, 5));
                // Back from the summary and Next again must bring Finish back.
                Press(wizard, 0);
                Assert.IsType<ctrl_ApplicationMixed>(Step(wizard));
                Press(wizard, 1);

                Assert.NotEqual("5", Data(frame, "ConfigData").ApplicationMode_var.GuiVal);
                Finish(wizard);
                Assert.Equal("5", Data(frame, "ConfigData").ApplicationMode_var.GuiVal);
            }
        }
        #endregion

        #region Process setup
        [Fact]
        public void ProcessSetupAsksNozzleOrStillwellByTheProcessConnection()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                ctrl_Process_Setup wizard = Open<ctrl_Process_Setup>(frame, "MT_Process_Setup");
                ConfigData setup = Data(frame, "ConfigData_Setup");
                Assert.IsType<ctrl_Pro_TankHeight>(Step(wizard));

                // A tank height out of range is shown as invalid and blocks Next; a valid one frees it.
                setup.TankHeight_var.SetScreenValFromControl("1000000");
                Application.DoEvents();
                Assert.False(((Control)Button(wizard, 1)).Enabled);
                // 8 is 0.8 mm; being accepted, it enables Next again.
                setup.TankHeight_var.SetScreenValFromControl("8");
                Application.DoEvents();
                Assert.True(((Control)Button(wizard, 1)).Enabled);

                // 1 leads through the nozzle steps, 2 (below) through the stillwell steps.
                setup.InstallationType_var.GuiValWithDependency = "1";
                Assert.Equal(new string[] { "ctrl_Pro_TankHeight", "ctrl_Pro_Process_Connection", "ctrl_Pro_NozzleHeight", "ctrl_Pro_NozzleDiameter", "ctrl_Process_Setup_Summary" },
                    NextToFinish(wizard, 6));

                // Back to the process connection, a stillwell instead
                while (!(Step(wizard) is ctrl_Pro_Process_Connection))
                    Press(wizard, 0);
                setup.InstallationType_var.GuiValWithDependency = "2";
                Assert.Equal(new string[] { "ctrl_Pro_Process_Connection", "ctrl_Stirwell_Height", "ctrl_StirwellDiameter", "ctrl_Process_Setup_Summary" },
                    NextToFinish(wizard, 6));
                Finish(wizard);
                ConfigData data = Data(frame, "ConfigData");
                Assert.Equal("2", data.InstallationType_var.GuiVal);
                // The setup object is still readable after Finish has dropped it from the
                // application data.
                Assert.Equal(setup.TankHeight_var.GuiVal, data.TankHeight_var.GuiVal);
            }
        }
        #endregion

        #region Conversion setup
        [Fact]
        public void ConversionSetupComputesTheTableOfASphericalTank()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                ctrl_ConversionSetup wizard = Open<ctrl_ConversionSetup>(frame, "MT_Conversion_Setup");
                ConfigData setup = Data(frame, "ConfigData_Setup");
                setup.TankMiddleShape_var.GuiValWithDependency = "1";
                setup.TankMiddleDiameter_var.GuiValWithDependency = "20000";

                // A sphere has no ends to ask for
                Assert.Equal(new string[] { "ctrl_Conv_ConversionType", "ctrl_Conv_LengthUnit", "ctrl_TankShapeSetup", "ctrl_TankDimensionsSetup",
                    "ctrl_Conv_ConversionUnit", "ctrl_ConversionTableSetup" }, NextToFinish(wizard, 8));

                // A sphere 2 m across holds 4/3 pi m3, in at most 50 points, shown in the table and the curve.
                ExternalControls.DTMTableControl table = Find<ExternalControls.DTMTableControl>(Step(wizard));
                int points = Convert.ToInt32(setup.Number_ConvTabEntry_var.GuiVal);
                // The sphere table is expected to use at least 10 points.
                Assert.InRange(points, 10, 50);
                Assert.Equal(2.0, Convert.ToDouble(table.GetRows()[points - 1][1]), 3);
                // 4/3 pi r^3 with r = 1 m, about 4.189 m3.
                Assert.Equal(4 * Math.PI / 3, Convert.ToDouble(table.GetRows()[points - 1][2]), 3);
                NS_DTMGraphControl.DTMGraphControl chart = Find<NS_DTMGraphControl.DTMGraphControl>(Step(wizard));
                // The curve has one point per table row.
                Assert.Equal(points, chart.SeriesCollection["Conversion"].DataArray.Length);

                Finish(wizard);
                Assert.Equal(points.ToString(), Data(frame, "ConfigData").Number_ConvTabEntry_var.GuiVal);
            }
        }
        #endregion

        #region Current output setup
        [Fact]
        public void CurrentOutputSetupBindsThe4mAValueOfTheFunctionAndAsksOutput2WhenPresent()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                // Set on the dataset before the wizard opens, so the copy it takes has output 2
                // present and the output 2 steps appear.
                Data(frame, "ConfigData").Output2PresentFlag_var.GuiVal = "1";
                ctrl_Current_Output_Setup wizard = Open<ctrl_Current_Output_Setup>(frame, "MT_Current_Output_Setup");
                ConfigData setup = Data(frame, "ConfigData_Setup");
                setup.OutputFunction1_var.GuiValWithDependency = "1";
                setup.HARTAddress_var.GuiValWithDependency = "5";

                Press(wizard, 1);
                // The 4 mA step of a distance output edits Distance_4mA and says so; a value out of its range stops Next.
                ctrl_CO_Output1_4ma step = Assert.IsType<ctrl_CO_Output1_4ma>(Step(wizard));
                Assert.Equal("Distance 4mA Setting", ((Control)Step(wizard)).Controls[0].Controls[0].Text);
                Type(frame, step.udGroupBox0_wca_Level_4mA, (Control)Button(wizard, 2), "99");
                Assert.False(((Control)Button(wizard, 1)).Enabled);
                // Formatted in the current culture so the separator matches what the field parses;
                // 2.5 m is 25000 tenths of a millimetre.
                Type(frame, step.udGroupBox0_wca_Level_4mA, (Control)Button(wizard, 2), 2.5.ToString("F3"));
                // GuiVal is stored culture-free, so it is parsed with the invariant culture.
                Assert.Equal(25000, Convert.ToDouble(setup.Distance_4mA_var.GuiVal, CultureInfo.InvariantCulture));
                // Back to the function step, so the list below starts there.
                Press(wizard, 0);
                Assert.Equal(new string[] { "ctrl_CO_Output1_Function", "ctrl_CO_Output1_4ma", "ctrl_CO_Output1_20ma", "ctrl_CO_Output1_Range",
                    "ctrl_CO_Output1_ErrHandling", "ctrl_HARTAddressSetup", "ctrl_CO_Output2_Function", "ctrl_CO_Output2_Passive4ma",
                    "ctrl_CO_Output2_Passive20ma", "ctrl_CO_Output2_Range", "ctrl_CO_Output2_ErrorHandling", "ctrl_CurrentOutputSummary" },
                    NextToFinish(wizard, 13));
                Finish(wizard);
                Assert.Equal("1", Data(frame, "ConfigData").OutputFunction1_var.GuiVal);
                Assert.Equal("5", Data(frame, "ConfigData").HARTAddress_var.GuiVal);
                Assert.Equal(25000, Convert.ToDouble(Data(frame, "ConfigData").Distance_4mA_var.GuiVal, CultureInfo.InvariantCulture));
            }
        }
        #endregion

        #region Snapshot, Auto probe length
        [Fact]
        public void SnapshotWizardRunsTheSnapshotInTheDeviceAndMarksItValid()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                ctrl_Snapshot_Wizard wizard = Open<ctrl_Snapshot_Wizard>(frame, "MT_Snapshot_Quick_Setup", true);
                ConfigData setup = Data(frame, "ConfigData_Setup");
                ((ctrl_Snapshot_Wizard_Screen0)Step(wizard)).YesNo.SelectedIndex = 1;
                Press(wizard, 1);
                Assert.IsType<ctrl_Snapshot_StartEnd>(Step(wizard));
                setup.SnapshotStart_var.GuiValWithDependency = "1000";
                setup.SnapshotEnd_var.GuiValWithDependency = "15000";
                Press(wizard, 1);

                // The snapshot runs in the device (cmd_168), polled by cmd_169 until done; Next waits for it.
                ctrl_Snapshot_Wizard_Screen2 run = Assert.IsType<ctrl_Snapshot_Wizard_Screen2>(Step(wizard));
                // Next is enabled here but does not leave the step until the snapshot has run.
                Press(wizard, 1);
                Assert.Same(run, Step(wizard));
                run.StartRecordingButton.PerformClick();
                // The device-side run can take much longer than the default wait.
                Assert.True(frame.WaitFor(() => run.IsSnapshotExecuted, 40000));
                // The screen marks the snapshot executed before its last command (cmd_133) marks it valid in the device.
                Assert.True(frame.WaitFor(() => frame.Transmitter.GetParameter("SnapshotValid") == 1));
                Assert.Equal(1000, frame.Transmitter.GetParameter("SnapshotStart"));
                Assert.Equal(15000, frame.Transmitter.GetParameter("SnapshotEnd"));
                Assert.Equal(1, frame.Transmitter.GetParameter("SnapshotValid"));

                Press(wizard, 1);
                Assert.IsType<ctrl_Snapshot_Wizard_Screen4>(Step(wizard));
                Finish(wizard);
                Assert.Equal("1", Data(frame, "ConfigData").SnapshotValid_var.GuiVal);
            }
        }

        [Fact]
        public void AutoProbeLengthWizardPutsTheMeasuredLengthIntoProbeLength()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                // An empty tank whose probe is set 1.5 m long; it is 2 m.
                frame.Transmitter.Level = 0;
                // The probe is set to 1.5 m on the dataset after the read, so the wizard's result
                // must replace it.
                ctrl_AutoProbeLength_Wizard wizard = Open<ctrl_AutoProbeLength_Wizard>(frame, "MT_AutoProbeLength_Quick_Setup", true,
                    delegate { Data(frame, "ConfigData").Probe_Length_var.GuiVal = "15000"; });
                ((ctrl_AutoProbeLength_Wizard_Screen0)Step(wizard)).YesNo.SelectedIndex = 1;
                Press(wizard, 1);

                // The device measures its probe (cmd_174), the result comes by cmd_175.
                ctrl_AutoProbeLength_Wizard_Screen2 run = Assert.IsType<ctrl_AutoProbeLength_Wizard_Screen2>(Step(wizard));
                run.StartRecordingButton.PerformClick();
                Assert.True(frame.WaitFor(() => run.IsAutoProbeLengthExecuted, 40000));
                Press(wizard, 1);
                Assert.IsType<ctrl_AutoProbeLength_Wizard_Screen4>(Step(wizard));
                Finish(wizard);
                // The measured 2 m, in tenths of a millimetre.
                Assert.Equal("20000", Data(frame, "ConfigData").Probe_Length_var.GuiVal);
            }
        }
        #endregion

        #region Tank shapes of the conversion setup (the ones VolumeTests does not cover)
        static double VolumeAt(double[,] table, double level)
        {
            Assert.InRange(table.GetLength(0), 2, 50);
            // Rows hold level in column 0 and volume in column 1, levels rising; the level is
            // interpolated linearly between the first row at or above it and the one before. With
            // rows (0, 0) and (1, 2), level 0.5 gives 1.
            for (int i = 1; i < table.GetLength(0); i++)
                if (table[i, 0] >= level)
                    return table[i - 1, 1] + (table[i, 1] - table[i - 1, 1]) * (level - table[i - 1, 0]) / (table[i, 0] - table[i - 1, 0]);
            // Levels above the last row give the full volume rather than an extrapolated one.
            return table[table.GetLength(0) - 1, 1];
        }

        /// <summary>
        /// A dished end of crown radius rc and knuckle radius rk on a shell of radius r, full to its rim:
        /// the crown cap out to the tangent radius, then the knuckle ring (a torus section).
        /// </summary>
        static double DishedEndVolume(double r, double rc, double rk)
        {
            // Angle at which the crown sphere meets the knuckle torus, from cos(theta) = (r - rk)
            // / (rc - rk); it needs rk < r <= rc, or Acos gives NaN. For r = 1, rc = 2, rk = 0.2:
            // cos(theta) = 0.8 / 1.8, about 0.444.
            double theta = Math.Acos((r - rk) / (rc - rk));
            // Depth of the end from apex to rim. For the numbers above: 2 - 1.8 * 0.896, about
            // 0.387 m, the same depth the DIN 28011 test derives.
            double h = rc - (rc - rk) * Math.Sin(theta);
            // rt is the radius where crown and knuckle meet (about 0.889 m above), a the radius of
            // the knuckle's centre circle, and ut how far rt lies outside it.
            double rt = rc * Math.Cos(theta), a = r - rk, ut = rt - a;
            double crown = Math.PI * rt * rt * (h - rc) + 2 * Math.PI / 3 * (Math.Pow(rc, 3) - Math.Pow(rc * rc - rt * rt, 1.5));
            double knuckle = 2 * Math.PI / 3 * Math.Pow(rk * rk - ut * ut, 1.5)
                + 2 * Math.PI * a * (Math.PI * rk * rk / 4 - ut / 2 * Math.Sqrt(rk * rk - ut * ut) - rk * rk / 2 * Math.Asin(ut / rk));
            return crown + knuckle;
        }

        [Fact]
        public void UprightCylinderWithConeBottomHoldsAThirdOfItsCylinder()
        {
            // Radius 1 m, cone 1 m deep to a point: the cone holds pi/3, filled to half its depth pi/24.
            VolumeCylinder tank = new VolumeCylinder(90, 2.0, 1.0, VolumeCylinder.CONE, VolumeCylinder.FLAT, 0, 1.0, 0, 0, 50, 0, 0);
            bool ok = true;
            double[,] table = tank.GenerateVolumeTable(ref ok);
            Assert.True(ok);
            Assert.Equal(Math.PI / 3, VolumeAt(table, 1.0), 2);
            // Half the depth gives half the radius, so an eighth of the cone: (pi / 3) / 8 = pi /
            // 24.
            Assert.Equal(Math.PI / 24, VolumeAt(table, 0.5), 2);
            // At 3 m the 1 m cone and the 2 m shell are full: pi / 3 + 2 pi with radius 1.
            Assert.Equal(Math.PI / 3 + 2 * Math.PI, VolumeAt(table, 3.0), 2);
        }

        [Fact]
        public void UprightCylinderWithSlantBottomHoldsHalfTheSlantHeight()
        {
            // A bottom sloping 0.5 m across the diameter of 2 m: full to its top edge, half of pi * 0.5.
            VolumeCylinder tank = new VolumeCylinder(90, 2.0, 1.0, VolumeCylinder.SLANT, VolumeCylinder.FLAT, 0, 0.5, 0, 0, 50, 0, 0);
            bool ok = true;
            double[,] table = tank.GenerateVolumeTable(ref ok);
            Assert.True(ok);
            // A slope of 0.5 m over the full diameter fills half of pi * 1 * 1 * 0.5, that is pi /
            // 4.
            Assert.Equal(Math.PI * 0.5 / 2, VolumeAt(table, 0.5), 2);
            // Above the slope the 2 m shell adds 2 pi.
            Assert.Equal(Math.PI * 0.5 / 2 + 2 * Math.PI, VolumeAt(table, 2.5), 2);
        }

        [Fact]
        public void UprightCylinderWithDishedEndsHoldsTheirCrownAndKnuckle()
        {
            // DIN 28011 bottom (crown = diameter, knuckle = a tenth of it), ellipsoidal top (1.8 r and 0.34 r).
            VolumeCylinder tank = new VolumeCylinder(90, 2.0, 1.0, VolumeCylinder.DIN28011, VolumeCylinder.ELLIPSODIAL, 0, 0, 0, 0, 50, 0, 0);
            bool ok = true;
            double[,] table = tank.GenerateVolumeTable(ref ok);
            Assert.True(ok);
            double bottom = DishedEndVolume(1.0, 2.0, 0.2), top = DishedEndVolume(1.0, 1.8, 0.34);
            // Depth of the bottom end, rc - (rc - rk) sin(theta) with r = 1, rc = 2, rk = 0.2:
            // about 0.387 m.
            double bottomDepth = 2.0 - 1.8 * Math.Sin(Math.Acos(0.8 / 1.8));
            Assert.Equal(bottom, VolumeAt(table, bottomDepth), 2);
            // The last row is the full tank: both ends plus the 2 m shell.
            Assert.Equal(bottom + 2 * Math.PI + top, table[table.GetLength(0) - 1, 1], 2);
        }

        [Fact]
        public void UprightCylinderHoldsAsMuchWithADin6618TopAsWithThatBottom()
        {
            bool ok = true;
            double[,] bottom = new VolumeCylinder(90, 2.0, 1.0, VolumeCylinder.DIN6618, VolumeCylinder.FLAT, 0, 0, 0, 0, 50, 0, 0).GenerateVolumeTable(ref ok);
            double[,] top = new VolumeCylinder(90, 2.0, 1.0, VolumeCylinder.FLAT, VolumeCylinder.DIN6618, 0, 0, 0, 0, 50, 0, 0).GenerateVolumeTable(ref ok);
            Assert.True(ok);
            // Compares only the full volume; where the end sits changes the curve, not the total.
            Assert.Equal(bottom[bottom.GetLength(0) - 1, 1], top[top.GetLength(0) - 1, 1], 2);
        }

        [Fact]
        public void LyingBoxFillsItsDepthTimesLengthPerLevel()
        {
            // A box 2 m high (lying on its width side), 3 m deep and 4 m long: 12 m3 per metre of level.
            VolumeRectangle tank = new VolumeRectangle(0, 4.0, 2.0, 3.0, VolumeCylinder.FLAT, VolumeCylinder.FLAT, 50, 0, 0, 0, 0, 0, 0, 0);
            bool ok = true;
            double[,] table = tank.GenerateVolumeTable(ref ok);
            Assert.True(ok);
            // The last row's level is the box height.
            Assert.Equal(2.0, table[table.GetLength(0) - 1, 0], 6);
            // 0.5 m of level times 3 m times 4 m is 6 m3.
            Assert.Equal(6.0, VolumeAt(table, 0.5), 3);
            Assert.Equal(24.0, VolumeAt(table, 2.0), 3);
        }

        [Fact]
        public void UprightBoxWithPyramidBottomHoldsAThirdOfItsPrism()
        {
            // 2 m x 2 m box whose bottom narrows 1 m down to a point: 4/3 m3 in the pyramid.
            VolumeRectangle tank = new VolumeRectangle(90, 2.0, 2.0, 2.0, VolumeCylinder.CONE, VolumeCylinder.FLAT, 50, 0, 0, 0, 1.0, 0, 0, 0);
            bool ok = true;
            double[,] table = tank.GenerateVolumeTable(ref ok);
            Assert.True(ok);
            // Pyramid on a 2 m x 2 m base, 1 m high: 4 / 3 m3.
            Assert.Equal(4.0 / 3, VolumeAt(table, 1.0), 2);
            // At 3 m the pyramid and the 2 m prism above it (8 m3) are full.
            Assert.Equal(4.0 / 3 + 8.0, VolumeAt(table, 3.0), 2);
        }
        #endregion
    }
}
