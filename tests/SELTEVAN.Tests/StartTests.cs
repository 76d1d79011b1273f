using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using SELTEVAN.Device;
using Xunit;

namespace SELTEVAN.Tests
{
    // The start: the frame creates the DTM offline, lists its functions and opens its windows,
    // connects it to the transmitter and disconnects it; the parameter window's side panel
    // shows what the transmitter reports.
    public class StartTests
    {
        /// <summary>
        /// A private field of the window, read by reflection. If the field is renamed, GetField
        /// returns null and GetValue then throws NullReferenceException rather than failing an
        /// assertion.
        /// </summary>
        static object Field(object window, string name)
        {
            return window.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        static string Text(Control window, string label)
        {
            return ((Label)Field(window, label)).Text;
        }

        static ConfigData Config(FrameHarness frame)
        {
            return (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
        }

        /// <summary>
        /// Sets parameters on the device's own display, which acknowledges the change (cmd_38)
        /// so that the DTM reads them as the configuration it finds on connecting.
        /// </summary>
        static void SetOnDevice(Transmitter device, string name, long value)
        {
            byte status;
            int responseCode;
            device.ChangeFromOtherMaster(name, value);
            device.Transact(38, new byte[0], out status, out responseCode);
        }

        /// <summary>Holds the product still at a level the probe sees, 19.05 m (750 in) above the tank bottom.</summary>
        static double StillLevel(Transmitter device)
        {
            // With no fill rate the level stays put between reads, so the exact label strings
            // below can match.
            device.FillRate = 0;
            // 190500 is 19050 mm, that is 19.05 m or 750 in (19050 / 25.4). The value read back is
            // what the expected strings are computed from.
            device.Level = 190500;
            return device.Level;
        }

        static void NoErrors(FrameHarness frame)
        {
            Assert.True(frame.Errors.Count == 0, string.Join("\n", frame.Errors));
        }

        /// <summary>The side panel's output 1 line for a level: 4 to 20 mA over the level range of the output.</summary>
        static string Current(double level, double l4, double l20)
        {
            // Level, l4 and l20 must share one unit, and l4 and l20 must differ or the division
            // gives infinity or NaN. A level halfway between them gives 4 + 16 * 0.5 = "12.00 mA".
            // F2 must match the panel's two decimals exactly.
            return "Output 1 = " + (4 + 16 * (level - l4) / (l20 - l4)).ToString("F2") + " mA";
        }

        [Fact]
        public void TheFrameCreatesTheDtmOfflineWithItsDefaultDataset()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                Assert.Equal(DTMGlobalData.evviraState.CommSet, frame.Dtm.GlobalData.DTMState);
                Assert.Equal("Offline", frame.Frame.State);
                Assert.Equal(DTMGlobalData.evviraDataSetState.Default, frame.Dtm.GlobalData.DTMDataSetState);
                Assert.Equal(0, Config(frame).NoOfParamsChanged);
                Assert.Equal(Config(frame).TagNumber_var.DefaultValue, Config(frame).TagNumber_var.GuiVal);
                Assert.NotNull(frame.Dtm.GlobalAppDataMngr.getCmdObject("cmd_48"));
                Assert.Equal("SELTEVAN", GlobalHashTable.GetString("Root_Node_Label"));
            }
        }

        [Fact]
        public void TheFunctionsAreListedAndTheParameterAndGraphWindowsOpen()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                XmlDocument functions = new XmlDocument();
                functions.LoadXml(frame.Dtm.GetFunctions(string.Empty));
                // The attribute is matched by local name, so the lookup works whatever namespace
                // prefix the functions document puts on "name".
                foreach (string name in new string[] { "Parameter", "Record_playback", "View_Graph", "Hart_Address", "Firmware" })
                    Assert.NotNull(functions.SelectSingleNode("//*[@*[local-name()='name']='" + name + "']"));

                DTMMenu menu = Assert.IsType<DTMMenu>(frame.Open(FrameHarness.Parameter));
                // Quick setup, Test, Advanced setup and Service under the root
                Assert.Equal(4, ((TreeView)Field(menu, "_TreeView")).Nodes[0].Nodes.Count);
                Assert.Equal("Offline", Text(menu, "_ConnStatusLabel"));
                Assert.IsType<MDIGraphManager>(frame.Open(FrameHarness.ViewGraph));
                Assert.Empty(frame.Messages);
                NoErrors(frame);
            }
        }

        [Fact]
        public void ConnectReadsTheDeviceIntoTheSidePanelWhichRefreshesUntilDisconnect()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                Transmitter device = frame.Transmitter;
                double level = StillLevel(device);
                // The output limits are read from the device before connecting, in the same unit
                // as Level.
                double l4 = device.GetParameter("Level_4mA"), l20 = device.GetParameter("Level_20mA");
                // This is taken before connecting, so the NotEqual further down proves the version
                // came from the device.
                string defaultFirmware = Config(frame).MainCPU_Active_FirmwareVer_var.GuiVal;
                Control menu = frame.Open(FrameHarness.Parameter);

                frame.Connect();
                // the configuration is read from the device and its summary becomes the first page
                Assert.True(frame.WaitFor(() => Text(menu, "_TitleLabel") == "Device configuration summary"));
                Assert.Equal("MISC_Data_From_Device", frame.Dtm.GlobalData.DataSrcStrId);
                Assert.True(frame.WaitFor(() => Text(menu, "_Output1Label") == Current(level, l4, l20)), Text(menu, "_Output1Label"));
                // the read's progress title is gone: the frame shows the state the DTM reports
                Assert.True(frame.WaitFor(() => frame.Frame.State == "Online"), frame.Frame.State);

                // the next cyclic refresh shows the product half a metre lower
                device.Level = level - 5000;
                // 190500 - 5000 = 185500, that is 18.550 m. The longer wait leaves room for at
                // least one cyclic refresh.
                Assert.True(frame.WaitFor(() => Text(menu, "_DevicePVLabel") == "Level:   18.550 m", 20000), Text(menu, "_DevicePVLabel"));
                Assert.Equal(Current(level - 5000, l4, l20), Text(menu, "_Output1Label"));
                Assert.Equal(Config(frame).TagNumber_var.GuiVal, Text(menu, "_DeviceTagLabel"));
                Assert.Equal("Device status = OK", Text(menu, "_DeviceStatusLabel"));
                Assert.NotEqual(defaultFirmware, Config(frame).MainCPU_Active_FirmwareVer_var.GuiVal);
                Assert.Equal("Ver. :" + Config(frame).MainCPU_Active_FirmwareVer_var.GuiVal, Text(menu, "_DeviceM16VersionLabel"));

                frame.Disconnect();
                Assert.True(frame.WaitFor(() => frame.Frame.State == "Offline"));
                Assert.Equal("Offline", Text(menu, "_ConnStatusLabel"));
                // Disconnecting blanks the value to a single space, not to an empty string.
                Assert.Equal(" ", Text(menu, "_DevicePVLabel"));
                Assert.Empty(frame.Messages);
                NoErrors(frame);
            }
        }

        // the length unit was chosen on the device before the DTM connects
        [Fact]
        public void SidePanelShowsTheLevelInFeetAndInches()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                StillLevel(frame.Transmitter);
                // 750 in is 62 ft (744 in) and 6 in.
                SetOnDevice(frame.Transmitter, "Length_Unit", 240);
                Control menu = frame.Open(FrameHarness.Parameter);
                frame.Connect();
                Assert.True(frame.WaitFor(() => Text(menu, "_DevicePVLabel") == "Level:   62'6''"), Text(menu, "_DevicePVLabel"));
            }
        }

        // a free length unit is named on the device and is its ratio of mm long
        [Fact]
        public void SidePanelShowsTheLevelInTheCustomUnit()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                StillLevel(frame.Transmitter);
                SetOnDevice(frame.Transmitter, "Length_Unit", 242);
                // The ratio goes to the device as the bit pattern of the float 2.0, not as the
                // integer 2. At 2 mm per unit, 19050 mm reads as 9525.0.
                SetOnDevice(frame.Transmitter, "Custom_Length_Ratio", BitConverter.ToInt32(BitConverter.GetBytes(2.0f), 0));
                Control menu = frame.Open(FrameHarness.Parameter);
                frame.Connect();
                // The unit name is compared trimmed.
                Assert.True(frame.WaitFor(() => Text(menu, "_DevicePVLabel") == "Level:   9525.0 " + Config(frame).Custom_Unit_var.GuiVal.Trim()), Text(menu, "_DevicePVLabel"));
            }
        }

        // The DTM's worker threads hand dialogs and the progress display to a window with SendMessage:
        // it runs the window's handler on the window's thread and returns when it is done.
        [Fact]
        public void SendMessageFromAWorkerRunsTheWindowHandlerBeforeItReturns()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                Control menu = frame.Open(FrameHarness.Parameter);
                // The handle is read on the test thread, which creates it there, before the worker
                // uses it.
                IntPtr handle = menu.Handle;
                bool visibleOnReturn = false;
                Thread worker = new Thread(delegate()
                {
                    WinBase.SendMessage(handle, WinBase.WM_DISP_PROGRESS_DIALOG, IntPtr.Zero, IntPtr.Zero);
                    // This is read straight after SendMessage returns. A posted message would have
                    // left the dialog still hidden here.
                    visibleOnReturn = frame.Dtm.ProgressDlg.Visible;
                });
                worker.Start();
                // SendMessage across threads blocks until the window's thread handles the message.
                // This wait relies on the window's messages being handled while it waits.
                Assert.True(frame.WaitFor(() => !worker.IsAlive));
                Assert.True(visibleOnReturn);
            }
        }

        // Mono's window driver sends WM_USER + 1 to a control the mouse enters: the parameter
        // window must not take it for a configuration check.
        [Fact]
        public void TheMouseEnteringTheWindowAsksNoConfigurationCheck()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                Control menu = frame.Open(FrameHarness.Parameter);
                bool asked = false;
                // A Forms timer ticks on the window's thread, so it can still close a dialog shown
                // modally from inside the handler. Without it a wrongly shown check would hang the
                // test.
                System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer();
                guard.Interval = 500;
                guard.Tick += delegate
                {
                    // Closing a form changes Application.OpenForms, so the loop walks a copy.
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (form is ConfigurationCheckDialogBox)
                        {
                            asked = true;
                            form.Close();
                        }
                    }
                };
                guard.Start();
                // On the window's own thread SendMessage runs the handler before returning, so the
                // timer is stopped only after any dialog had its chance to appear.
                WinBase.SendMessage(menu.Handle, WinBase.WM_USER + 1, IntPtr.Zero, IntPtr.Zero);
                guard.Stop();
                Assert.False(asked);
            }
        }
    }
}
