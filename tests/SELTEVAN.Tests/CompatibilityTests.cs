using System.Linq;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMUtil;
using Xunit;

namespace SELTEVAN.Tests
{
    // The first read of a device: its type (cmd_132 of the long address), firmware versions (cmd_130)
    // and features (cmd_132 of Output 2 and Interface, cmd_196 languages), as the DTM checks them on
    // opening the parameter window online, against transmitters of another type, without Output 2,
    // and with old firmware.
    public class CompatibilityTests
    {
        static ConfigData Config(FrameHarness frame)
        {
            return (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
        }

        static bool HasNode(Control window, string tag)
        {
            TreeView tree = window.Controls.Find("treeMenu", true).OfType<TreeView>().First();
            return tree.Nodes.Cast<TreeNode>().Any(node => HasNode(node, tag));
        }

        static bool HasNode(TreeNode node, string tag)
        {
            return tag.Equals(node.Tag) || node.Nodes.Cast<TreeNode>().Any(child => HasNode(child, tag));
        }

        [Fact]
        public void AnotherDeviceTypeIsRefused()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                frame.Transmitter.DeviceType = 0xD7;
                frame.Connect();
                frame.Open(FrameHarness.Parameter);
                Assert.True(frame.WaitFor(() => frame.Messages.Count > 0));
                Assert.Contains(GlobalHashTable.GetString("MISC_Error_DTM_Not_Compatible"), frame.Messages[0]);
                Assert.False(frame.Dtm.ConfigDtCommunicator.IsDeviceVersionSupported);
                Assert.NotEqual("MISC_Data_From_Device", frame.Dtm.GlobalData.DataSrcStrId);
                // nor is the device written
                frame.Dtm.GlobalData.UserAccessLevel = 3;
                Assert.True(frame.Dtm.DownloadRequest("d1", string.Empty));
                Assert.True(frame.WaitFor(() => frame.Frame.LogLines.Cast<object>().Any(line => line.ToString().EndsWith("  Download failed"))));
                Assert.Equal(2, frame.Messages.Count);
            }
        }

        // after a refused device, the right one is read on reconnecting, and an upload shows what it read
        [Fact]
        public void AfterARefusedDeviceReconnectAndUploadShowTheDevicesData()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                byte deviceType = frame.Transmitter.DeviceType;
                frame.Transmitter.DeviceType = 0xD7;
                DTMMenu window = (DTMMenu)frame.Open(FrameHarness.Parameter);
                frame.Connect();
                Assert.True(frame.WaitFor(() => frame.Messages.Count > 0 && !frame.Dtm.IsInitReadConfig));

                frame.Transmitter.DeviceType = deviceType;
                frame.Disconnect();
                frame.Connect();
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.DataSrcStrId == "MISC_Data_From_Device" && !frame.Dtm.IsInitReadConfig));
                window.CreateScreenInstance("MT_Tag_number");

                Assert.True(frame.Dtm.UploadRequest("u1", string.Empty));
                Assert.True(frame.WaitFor(() => FrameHarness.Logged(frame, "Upload finished")));
                // the window is back on the configuration summary, with the data source and the tree open
                Assert.True(frame.WaitFor(() => FrameHarness.Field<Label>(window, "_TitleLabel").Text == "Device configuration summary"));
                Assert.Equal(GlobalHashTable.GetString("MISC_Data_From_Device"), FrameHarness.Field<Label>(window, "_DataSrcLabel").Text);
                Assert.True(FrameHarness.Field<TreeView>(window, "_TreeView").Nodes[0].IsExpanded);
                Assert.Single(frame.Messages);
            }
        }

        [Fact]
        public void Output2NodesComeWithTheDevicesOutput2()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                frame.Connect();
                Control window = frame.Open(FrameHarness.Parameter);
                Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.DataSrcStrId == "MISC_Data_From_Device"));
                Assert.True(frame.WaitFor(() => HasNode(window, "MT_Output2") && HasNode(window, "MT_Show_output_2") && HasNode(window, "MT_Output_2_lower_calibration_point")));
                // the transmitter's firmware 1.0.2.80 has the new dependencies
                Assert.True(GlobalVar.NewDependencies);
                Assert.Empty(frame.Messages);
            }
        }

        [Fact]
        public void Output2NodesGoWithoutTheDevicesOutput2()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                frame.Transmitter.Output2 = false;
                // a dataset of a device with Output 2, as the frame's project holds it
                Config(frame).Output2PresentFlag_var.GuiVal = "1";
                Control window = frame.Open(FrameHarness.Parameter);
                Assert.True(HasNode(window, "MT_Output2"));
                frame.Connect();
                Assert.True(frame.WaitFor(() => !HasNode(window, "MT_Output2") && !HasNode(window, "MT_Show_output_2") && !HasNode(window, "MT_Output_2_lower_calibration_point")));
                Assert.Equal("0", Config(frame).Output2PresentFlag_var.GuiVal);
            }
        }

        [Fact]
        public void OldFirmwareKeepsTheOldDependencies()
        {
            bool newDependencies = GlobalVar.NewDependencies, lessThan73 = GlobalVar.VersionLessThan73, lessThan77 = GlobalVar.VersionLessThan77;
            try
            {
                using (FrameHarness frame = new FrameHarness())
                {
                    frame.Transmitter.MainCpuVersion = new byte[] { 1, 0, 2, 70 };
                    frame.Connect();
                    frame.Open(FrameHarness.Parameter);
                    Assert.True(frame.WaitFor(() => frame.Dtm.GlobalData.DataSrcStrId == "MISC_Data_From_Device"));
                    Assert.Equal("1.0.2.70", Config(frame).MainCPU_Active_FirmwareVer_var.GuiVal);
                    Assert.False(GlobalVar.NewDependencies);
                    Assert.True(GlobalVar.VersionLessThan73);
                    Assert.True(GlobalVar.VersionLessThan77);
                    // the dependencies follow it: the old limit of the custom length ratio
                    Assert.Equal("999", Config(frame).Custom_Length_Ratio_var.MaximumValue);
                    // and the correction factor's default of a single probe in a stillwell of 100 mm
                    Config(frame).SP_ProbeType_var.GuiVal = "2";
                    Config(frame).StillwellDiameter_var.GuiVal = "1000";
                    Config(frame).InstallationType_var.GuiValWithDependency = "2";
                    Assert.Equal("20000", Config(frame).CA_CorrectionFactor_var.ProgramDefault);
                }
            }
            finally
            {
                // The DTM keeps them in statics, set only towards old firmware
                GlobalVar.NewDependencies = newDependencies;
                GlobalVar.VersionLessThan73 = lessThan73;
                GlobalVar.VersionLessThan77 = lessThan77;
            }
        }
    }
}
