/*
 * Exercises the dataset paths of the DTM through FrameHarness, which hosts the DTM in a frame with
 * a simulated transmitter. Most tests connect and read the configuration, change a parameter
 * (mostly levelThreshold through Threshold), then trigger an upload, a download, a change by
 * another master, or a save and load. They then check what the transmitter holds, what the frame
 * logged and which messages appeared. Results are awaited by polling with WaitFor, because the DTM
 * answers the frame asynchronously. Modal choices are answered by a WinForms Timer that clicks a
 * button of the DTM's dialog once the dialog is shown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using SELTEVAN.Frame;
using Xunit;
using static SELTEVAN.Tests.FrameHarness;

namespace SELTEVAN.Tests
{
    // The dataset between the DTM, the frame and the transmitter: upload and download as the frame asks
    // for them (UploadRequest/DownloadRequest, answered by OnUploadFinished/OnDownloadFinished), the rules
    // of a download, and changes made by another master.
    public class DatasetTests
    {
        /// <summary>Connects and waits for the first read of the configuration.</summary>
        static FrameHarness Connected()
        {
            // The caller owns the returned harness and disposes of it in a using block.
            FrameHarness frame = new FrameHarness();
            frame.Connect();
            // Level 3 is set here because a download at level 0 is refused, as
            // DownloadRefusesAccessLevelZero shows.
            frame.Dtm.GlobalData.UserAccessLevel = 3;
            // The foreground read must succeed, so each test starts from the transmitter's values
            // rather than the DTM's defaults.
            Assert.True(frame.Dtm.ConfigDtCommunicator.ReadFromDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND));
            return frame;
        }

        /// <summary>Asks for a download and waits for the frame to hear its result.</summary>
        static bool Download(FrameHarness frame)
        {
            // DownloadRequest only starts the download. Its result arrives later through
            // OnDownloadFinished, which shows up as a line in the frame's log.
            Assert.True(frame.Dtm.DownloadRequest("d1", string.Empty));
            // Waiting for either line ends the wait on a refused download as well as on a
            // successful one.
            Assert.True(frame.WaitFor(() => Logged(frame, "Download finished") || Logged(frame, "Download failed")));
            // Once the result has been reported, the pending download id is cleared, whichever way
            // the download ended.
            Assert.Null(frame.Dtm.download_invoke_id);
            // The result is true only if the finished line is in the log. Tests that download
            // twice clear LogLines between downloads; otherwise an earlier success would be seen
            // again.
            return Logged(frame, "Download finished");
        }

        [Fact]
        public void UploadReadsTheDeviceAndReportsToTheFrame()
        {
            using (FrameHarness frame = Connected())
            {
                // The value changes behind the DTM's back, so -150 in the GUI can only have come
                // from the upload.
                frame.Transmitter.ChangeFromOtherMaster("levelThreshold", -150);
                Assert.True(frame.Dtm.UploadRequest("u1", string.Empty));
                Assert.True(frame.WaitFor(() => Logged(frame, "Upload finished")));
                Assert.Equal("-150", Threshold(frame).GuiVal);
                // the upload no longer blocks the read on connecting
                Assert.Null(frame.Dtm.upload_invoke_id);
            }
        }

        [Fact]
        public void DownloadWritesTheChangedParameters()
        {
            using (FrameHarness frame = Connected())
            {
                Threshold(frame).GuiVal = "-130";
                Assert.True(Download(frame));
                Assert.Equal(-130, frame.Transmitter.GetParameter("levelThreshold"));
                Assert.Empty(frame.Messages);
            }
        }

        [Fact]
        public void DownloadRefusesOutOfRangeValuesWithTheirList()
        {
            using (FrameHarness frame = Connected())
            {
                Threshold(frame).GuiVal = "-130";
                // Marking the value out of range, rather than giving an out-of-range number,
                // triggers the check. The message must name both the reason and the parameter's
                // description.
                Threshold(frame).ValueType = BaseConfigParam.eValueType.OutOfRange;
                Assert.False(Download(frame));
                Assert.Contains(frame.Messages, m => m.Contains(GlobalHashTable.GetString("MISC_Save_Parameter_Invalid_OutOFRange"))
                    && m.Contains(GlobalHashTable.GetString(Threshold(frame).ActualDesc)));
                // The valid -130 set alongside is not written either: the refusal comes before any
                // write.
                Assert.NotEqual(-130, frame.Transmitter.GetParameter("levelThreshold"));
            }
        }

        [Fact]
        public void DownloadRefusesAccessLevelZero()
        {
            using (FrameHarness frame = Connected())
            {
                Threshold(frame).GuiVal = "-130";
                // The level is lowered only after the connect read, so only the download is
                // affected.
                frame.Dtm.GlobalData.UserAccessLevel = 0;
                Assert.False(Download(frame));
                Assert.Contains(frame.Messages, m => m.Contains(GlobalHashTable.GetString("MISC_Error_WrongLogInAccess")));
                Assert.NotEqual(-130, frame.Transmitter.GetParameter("levelThreshold"));
            }
        }

        // a conversion table that reaches above the tank height (plus TBO) is refused before anything is written.
        [Fact]
        public void DownloadRefusesAConversionTableAboveTheTankHeight()
        {
            using (FrameHarness frame = Connected())
            {
                ConfigData config = (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
                Threshold(frame).GuiVal = "-130";
                // A single entry is enough for the table to be checked.
                config.Number_ConvTabEntry_var.GuiValWithDependency = "1";
                // The value is 1000 above tank height plus TBO; with a tank height of 10000 and a
                // TBO of 500 it would be 11500. Convert.ToInt32 throws if either GUI value is not
                // integer text.
                int above = Convert.ToInt32(config.TankHeight_var.GuiVal) + Convert.ToInt32(config.TBO_var.GuiVal) + 1000;
                config.ConversionTable_var.SetGuiValFromScreenVal(0, 0, above.ToString());
                Assert.False(Download(frame));
                Assert.Contains(frame.Messages, m => m.Contains(GlobalHashTable.GetString("MISC_Error_ConversionTable")));
                Assert.NotEqual(-130, frame.Transmitter.GetParameter("levelThreshold"));
            }
        }

        [Fact]
        public void ChangeByAnotherMasterIsReadAgain()
        {
            using (FrameHarness frame = Connected())
            {
                // The change below is picked up while the parameter window is open, without any
                // upload being requested.
                frame.Open(FrameHarness.Parameter);
                frame.Transmitter.ChangeFromOtherMaster("levelThreshold", -140);
                // Polled, because the re-read value arrives asynchronously.
                Assert.True(frame.WaitFor(() => Threshold(frame).GuiVal == "-140"));
            }
        }

        [Fact]
        public void DownloadAfterAChangeInTheDeviceAsksDevicePcOrIgnore()
        {
            using (FrameHarness frame = Connected())
            {
                frame.Open(FrameHarness.Parameter);
                Threshold(frame).GuiVal = "-130";
                // another write reaches the device (cmd_133 of Blocking_Distance): its configuration version moves on
                byte status;
                int code;
                frame.Transmitter.Transact(133, new byte[] { 0xA1, 0x00, 0, 0, 0x08, 0 }, out status, out code);
                // the choice is modal: the user picks Device inside its message loop
                Timer user = new Timer { Interval = 100 };
                // Ticks keep firing while the dialog's modal loop runs, so this handler can click
                // _DeviceButton while Download is still waiting. It does nothing until the dialog
                // exists and is visible.
                user.Tick += delegate
                {
                    if (frame.Dtm.ConfigCheckDialogBox != null && frame.Dtm.ConfigCheckDialogBox.Visible)
                        ((Button)frame.Dtm.ConfigCheckDialogBox.Controls["_DeviceButton"]).PerformClick();
                };
                user.Start();
                bool written = Download(frame);
                // Disposed right after the download, so no later dialog gets answered.
                user.Dispose();
                // Device: the PC's change gives way to the device's data, the download fails
                Assert.False(written);
                // The device's data replaces the PC's -130 asynchronously, hence the wait.
                Assert.True(frame.WaitFor(() => Threshold(frame).GuiVal != "-130"));
                Assert.NotEqual(-130, frame.Transmitter.GetParameter("levelThreshold"));
            }
        }

        [Fact]
        public void WriteAllParametersOverwritesAChangeInTheDevice()
        {
            using (FrameHarness frame = Connected())
            {
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                // _WriteParamStrategy is a private field of the window holding a CommandBarItem.
                // Its internal Item property yields the ToolStripMenuItem, so the test can read
                // Checked and click the entry as a user would.
                ToolStripMenuItem writeAll = (ToolStripMenuItem)typeof(Reflector.UserInterface.CommandBarItem)
                    .GetProperty("Item", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(menu.GetType().GetField("_WriteParamStrategy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu));
                // the user picks PC when the device's configuration moved on
                Timer user = new Timer { Interval = 100 };
                user.Tick += delegate
                {
                    if (frame.Dtm.ConfigCheckDialogBox != null && frame.Dtm.ConfigCheckDialogBox.Visible)
                        ((Button)frame.Dtm.ConfigCheckDialogBox.Controls["_PCButton"]).PerformClick();
                };
                user.Start();
                // There are two rounds. The entry starts checked, so the first click turns it off
                // and the second turns it on again, and bWriteAllParameters must follow the check
                // mark each time.
                foreach (string threshold in new[] { "-130", "-120" })
                {
                    // Device - Write all parameters: off, then on again
                    Assert.Equal(threshold == "-130", writeAll.Checked);
                    writeAll.PerformClick();
                    Assert.Equal(writeAll.Checked, frame.Dtm.bWriteAllParameters);
                    Threshold(frame).GuiVal = threshold;
                    // another master writes the blocking distance (cmd_133): 2048 instead of the PC's 2000
                    byte status;
                    int code;
                    frame.Transmitter.Transact(133, new byte[] { 0xA1, 0x00, 0, 0, 0x08, 0 }, out status, out code);
                    // The log is cleared so that Download sees only this round's result line.
                    frame.Frame.LogLines.Clear();
                    Assert.True(Download(frame));
                    Assert.Equal(long.Parse(threshold), frame.Transmitter.GetParameter("levelThreshold"));
                    // With the entry on, the whole dataset is written and the PC's 2000 replaces
                    // the other master's value. With it off, only the changed threshold is written
                    // and the other master's value stays.
                    Assert.Equal(frame.Dtm.bWriteAllParameters ? 2000 : 2048, frame.Transmitter.GetParameter("Blocking_Distance"));
                }
                user.Dispose();
            }
        }

        [Fact]
        public void ACalibrationChangeTurnsWriteAllParametersOn()
        {
            using (FrameHarness frame = Connected())
            {
                // Starting from off means the assertion can only pass if the calibration change
                // turned the flag on.
                frame.Dtm.bWriteAllParameters = false;
                RangeConfigParam ratio = ((ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData")).CA_Mech_Calib_ratio_var;
                // The ratio is raised by one through GuiValWithDependency, the setter used
                // elsewhere when dependent values must follow; for example, 1000 becomes 1001.
                ratio.GuiValWithDependency = (long.Parse(ratio.GuiVal) + 1).ToString();
                Assert.True(frame.Dtm.bWriteAllParameters);
            }
        }

        [Fact]
        public void DatasetSavedInTheProjectLoadsBackEqual()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                ConfigData config = (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
                Threshold(frame).GuiVal = "-130";
                MemoryStream memory = new MemoryStream();
                ProjectStream project = new ProjectStream(memory);
                // Save writes the dataset through ProjectStream.Write into the memory stream.
                frame.Dtm.Save(project, true);
                byte[] data = memory.ToArray();
                // The first four bytes must match this fixed sequence.
                Assert.Equal(new byte[] { 0x43, 0xE4, 0xFF, 0xFF }, new[] { data[0], data[1], data[2], data[3] });
                // The Int32 at offset 12 must equal the length after the first 16 bytes, so a
                // 1016-byte save stores 1000 there.
                Assert.Equal(data.Length - 16, BitConverter.ToInt32(data, 12));

                // a load applies the dataset's dependency rules; what comes back is the same each time
                project.Data.Position = 0;
                frame.Dtm.Load(project);
                // The bundle after the first load is the reference, because a load applies
                // dependency rules; the second load must reproduce this text.
                string saved = config.BundleData(BundleDataCategory.All);
                // Changing the value between the loads shows that the second load restores -130,
                // rather than leaving the GUI as it was.
                Threshold(frame).GuiVal = "-120";
                project.Data.Position = 0;
                frame.Dtm.Load(project);
                Assert.Empty(frame.Messages);
                Assert.Equal("-130", Threshold(frame).GuiVal);
                Assert.Equal(saved, config.BundleData(BundleDataCategory.All));
            }
        }

        // the frame keeps the dataset in its project file; a DTM it creates from the project has it back
        [Fact]
        public void TheFrameSavesTheDatasetInItsProjectAndANewDtmLoadsIt()
        {
            // A real temporary file is used, deleted in finally even when an assertion fails.
            string project = Path.GetTempFileName();
            try
            {
                using (FrameHarness frame = new FrameHarness())
                {
                    Threshold(frame).GuiVal = "-130";
                    // The first harness saves the project and is disposed before the second one
                    // starts.
                    frame.Frame.SaveProject(project);
                }
                // The second harness starts with --project, so its DTM is created from the saved
                // file and must come up with the value and no message.
                using (FrameHarness frame = new FrameHarness("--project", project))
                {
                    Assert.Equal("-130", Threshold(frame).GuiVal);
                    Assert.Empty(frame.Messages);
                }
            }
            finally
            {
                File.Delete(project);
            }
        }
    }
}
