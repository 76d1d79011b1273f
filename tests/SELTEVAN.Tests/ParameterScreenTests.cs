/*
 * Drives the parameter window's tree and screens through FrameHarness. Click selects the node
 * whose Tag matches, waits, and returns the first control in the screens panel. The tests use it
 * to check which screen type opens offline, online and with the WHG flag set. They also check that
 * every leaf opens online without an exception in the device log, and that text typed on a screen
 * reaches ConfigData as a stored value, for example 12.5 becoming 12500. The last test calls the
 * unit conversion directly, with no window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using Xunit;
using static SELTEVAN.Tests.FrameHarness;

namespace SELTEVAN.Tests
{
    // The parameter window: its tree opens the screen of each node for the state the DTM is in,
    // and each parameter screen shows its parameters from the dataset and writes an edit back.
    public class ParameterScreenTests
    {
        /// <summary>
        /// The dataset object the screens write into; the tests read the stored values back from
        /// its fields.
        /// </summary>
        static ConfigData Config(FrameHarness frame)
        {
            return (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
        }

        /// <summary>
        /// Lazy depth-first walk in pre-order: each node comes before its children, down to any
        /// depth.
        /// </summary>
        static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        /// <summary>Clicks the node of a tag in the tree and returns the screen it opened.</summary>
        static Control Click(FrameHarness frame, DTMMenu menu, string tag)
        {
            TreeView tree = Field<TreeView>(menu, "_TreeView");
            foreach (TreeNode node in AllNodes(tree.Nodes))
            {
                // Stops at the first match; with no match the selection stays as it was and the
                // current screen comes back.
                if ((string)node.Tag == tag)
                {
                    tree.SelectedNode = node;
                    break;
                }
            }
            // The condition never holds, so this simply waits the full timeout for the screen to
            // be built.
            frame.WaitFor(() => false, 200);
            Panel screens = Field<Panel>(menu, "_ScreensPanel");
            // Returns null when the panel is empty, which EveryTreeNodeOpensItsScreenOnline counts
            // as a failure.
            return screens.Controls.Count > 0 ? screens.Controls[0] : null;
        }

        static DTMMenu OpenOnline(FrameHarness frame)
        {
            // Opens the window before connecting, so the tree already exists when the online read
            // arrives.
            DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
            frame.Connect();
            // The title text is the sign the test waits on before any screen is clicked.
            Assert.True(frame.WaitFor(() => Field<Label>(menu, "_TitleLabel").Text == "Device configuration summary"));
            return menu;
        }

        static string Display(double value)
        {
            // Three decimals in the current culture, so the text matches the separator the screens
            // parse: 2.5 becomes "2.500" or "2,500" depending on the culture.
            return value.ToString("F3", CultureInfo.CurrentCulture);
        }

        [Fact]
        public void TreeChoosesTheScreenByConnectionAndWhg()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                // Not yet connected, so the first click is made offline.
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                // Offline: an online-only node shows the placeholder.
                Assert.IsType<ctrl_OfflineScreen>(Click(frame, menu, "MT_Show_Output_1"));

                frame.Connect();
                Assert.True(frame.WaitFor(() => Field<Label>(menu, "_TitleLabel").Text == "Device configuration summary"));
                Assert.IsType<ReadCurrentOutput>(Click(frame, menu, "MT_Show_Output_1"));
                Assert.IsType<ctrl_SystemError>(Click(frame, menu, "MT_SystemError"));
                // Under WHG the system-error signalling can't be changed.
                frame.Dtm.GlobalData.WHGStatusFlag = true;
                // Selects another node first, so the next click on MT_SystemError picks its screen
                // again, this time with the flag set.
                Click(frame, menu, "MT_Time_constant");
                Assert.IsType<Ctrl_FunctionNotSupportedMessage>(Click(frame, menu, "MT_SystemError"));
                // Clears the flag so the rest of the test runs without WHG.
                frame.Dtm.GlobalData.WHGStatusFlag = false;

                // Going offline while an online-only node is open puts the placeholder in its place.
                Click(frame, menu, "MT_Show_Output_1");
                frame.Disconnect();
                // The swap happens after the disconnect, so this polls the panel rather than
                // reading it once.
                Assert.True(frame.WaitFor(() => Field<Panel>(menu, "_ScreensPanel").Controls.Count > 0
                    && Field<Panel>(menu, "_ScreensPanel").Controls[0] is ctrl_OfflineScreen));
            }
        }

        [Fact]
        public void EveryTreeNodeOpensItsScreenOnline()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = OpenOnline(frame);
                // Log length before the loop; each pass looks only at the text appended since the
                // last click.
                int logged = DeviceLog().Length;
                Hashtable leaves = Field<Hashtable>(menu, "_LeafNodesHashTbl");
                Panel screens = Field<Panel>(menu, "_ScreensPanel");
                List<string> failed = new List<string>();
                // Iterates over a copy of the keys, so the loop does not enumerate the window's
                // own table while screens open.
                foreach (string tag in new ArrayList(leaves.Keys))
                {
                    Control screen = Click(frame, menu, tag);
                    string log = DeviceLog();
                    // A node fails if it opened nothing, or if "Exception" appears in the new log
                    // text; the message carries that text.
                    if (screen == null || log.Substring(logged).Contains("Exception"))
                        failed.Add(tag + ": " + log.Substring(logged));
                    // Moves the start point so the next node is judged only on its own log output.
                    logged = log.Length;
                }
                // Collects every failing tag first, so one run reports them all.
                Assert.Empty(failed);
            }
        }

        [Fact]
        public void TimeConstantTypedGoesToTheDataset()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                ctrl_TimeConstant screen = Assert.IsType<ctrl_TimeConstant>(Click(frame, menu, "MT_Time_constant"));
                Type(frame, screen.udGroupBox0_wca_TimeConstant, Field<TreeView>(menu, "_TreeView"), 12.5.ToString(CultureInfo.CurrentCulture));
                // GuiVal holds the stored value as invariant text: the typed 12.5 is stored as
                // 12500.
                Assert.Equal(12500, Convert.ToDouble(Config(frame).TimeConstant_var.GuiVal, CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public void OutputOneFourMilliampBoundsItsTwentyAndOutOfRangeShowsInvalid()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                OutputFunction1 screen = Assert.IsType<OutputFunction1>(Click(frame, menu, "MT_Output_function"));
                ConfigData data = Config(frame);
                Assert.Equal("0", data.OutputFunction1_var.GuiVal); // level
                Control tree = Field<TreeView>(menu, "_TreeView");

                Type(frame, Field<Control>(screen, "dtmSle_4mAsetting"), tree, Display(2.5));
                // 2.5 typed on the screen is stored as 25000.
                Assert.Equal(25000, Convert.ToDouble(data.Level_4mA_var.GuiVal, CultureInfo.InvariantCulture));
                // DependentUpdate: the 20 mA value may not go below the 4 mA value.
                Assert.Equal(25000, Convert.ToDouble(data.Level_20mA_var.MinimumValue, CultureInfo.InvariantCulture));

                Type(frame, Field<Control>(screen, "dtmSle_20mAsetting"), tree, Display(1.0));
                // 1.0 is stored as 10000, below the new minimum of 25000, so the value is marked
                // out of range instead of being taken.
                Assert.Equal(BaseConfigParam.eValueType.OutOfRange, data.Level_20mA_var.ValueType);
            }
        }

        [Fact]
        public void ConversionTableCellGoesToTheDataset()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                MassVolumeTable screen = Assert.IsType<MassVolumeTable>(Click(frame, menu, "MT_Conversion_table"));
                ExternalControls.DTMTableControl table = Field<ExternalControls.DTMTableControl>(screen, "dtmTableControl1");
                ExternalControls.DTMSle entries = Field<ExternalControls.DTMSle>(screen, "dtmSle1");
                ConfigData data = Config(frame);
                Type(frame, entries, Field<TreeView>(menu, "_TreeView"), "2");
                Assert.Equal("2", data.Number_ConvTabEntry_var.GuiVal);
                // The grid gets one row for each entry in the count, here 2.
                Assert.Equal(2, table.DataTable1.Rows.Count);

                // A level typed into the grid goes to the table in the dataset.
                table.DataTable1.Rows[1][1] = Display(1.5);
                frame.WaitFor(() => false, 200);
                Assert.Equal(15000, Convert.ToDouble(data.ConversionTable_var.GetGuiVal(1, 0), CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public void ConversionTableLevelTitleFollowsTheTableLengthUnit()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                MassVolumeTable screen = Assert.IsType<MassVolumeTable>(Click(frame, menu, "MT_Conversion_table"));
                Label title = Field<Label>(screen, "label5");
                Assert.EndsWith(" (m)", title.Text);

                Config(frame).Table_LengthUnit_var.GuiValWithDependency = "48"; // cm
                // The title follows the unit change later, so it is polled rather than read once.
                Assert.True(frame.WaitFor(() => title.Text.EndsWith(" (cm)")));
            }
        }

        [Fact]
        public void FeetInchAndCustomUnitsConvert()
        {
            DTMConversion conversion = UserDTMConversion.GetUserDTMConversion();
            // 317.5 mm is 1 ft 0 1/2 in; a custom unit of 25.4 mm shows 254 mm as 10.
            Assert.Equal("1#0#1/2", conversion.ConvertToDisplayUnit("3175", "mm/10", Units.ft_inch_1_16_inch, "", 1f));
            // The reverse conversion turns "1#0#1/2" (feet#inches#fraction) back into the stored
            // 3175.
            Assert.Equal("3175", conversion.ConvertToStorageUnit("1#0#1/2", "mm/10", Units.ft_inch_1_16_inch, "", 1f));
            // 2540 in mm/10 is 254 mm, and dividing by the 25.4 factor gives 10; the comparison is
            // to 6 decimals because the factor is a float.
            Assert.Equal(10.0, Convert.ToDouble(conversion.ConvertToDisplayUnit("2540", "mm/10", Units.FreeUnit, "", 25.4f)), 6);
            Assert.Equal(2540.0, Convert.ToDouble(conversion.ConvertToStorageUnit("10", "mm/10", Units.FreeUnit, "", 25.4f)), 6);
            // A negative length keeps its sign in inches and fraction too: -139.7 mm is -0 ft 5 1/2 in.
            Assert.Equal("-1397", conversion.ConvertToStorageUnit("-0#5#1/2", "mm/10", Units.ft_inch_1_16_inch, "", 1f));
        }
    }
}
