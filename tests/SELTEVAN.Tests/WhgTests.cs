using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using Xunit;
using static SELTEVAN.Tests.FrameHarness;

namespace SELTEVAN.Tests
{
    // A transmitter in overfill protection (WHG) mode (cmd_198 = 171): the parameter window shows
    // "WHG present", the functions WHG protects show that they are not supported, and a download asks
    // for two confirmations.
    public class WhgTests
    {
        static string Status(DTMMenu menu)
        {
            return Field<Label>(menu, "_ConnStatusLabel").Text;
        }

        /// <summary>A WHG transmitter (its error current the one WHG allows), connected and read, the parameter window open.</summary>
        static FrameHarness Connected()
        {
            FrameHarness frame = new FrameHarness();
            frame.Transmitter.Whg = true;
            frame.Transmitter.ChangeFromOtherMaster("ErrorCurrentValue", 0);
            frame.Connect();
            frame.Dtm.GlobalData.UserAccessLevel = 3;
            // The read runs in the foreground, so the window opens on a finished read.
            Assert.True(frame.Dtm.ConfigDtCommunicator.ReadFromDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND));
            frame.Open(FrameHarness.Parameter);
            return frame;
        }

        /// <summary>
        /// Changes the level threshold and asks for a download; the user answers the two WHG confirmations (a refused first one leaves the second unasked). Returns whether the
        /// frame heard success, and how often each confirmation showed.
        /// </summary>
        static bool Download(FrameHarness frame, bool continueFirst, bool confirmSecond, out int first, out int second)
        {
            int shown1 = 0, shown2 = 0;
            // A changed value gives the download something to write. It is checked on the device
            // after the download.
            Threshold(frame).GuiVal = "-130";
            // A Forms timer ticks on the window's thread while the confirmations are shown
            // modally. A count above 1 means a click left the dialog open.
            Timer user = new Timer { Interval = 100 };
            user.Tick += delegate
            {
                if (frame.Dtm.WHGChkDialogBox1 != null && frame.Dtm.WHGChkDialogBox1.Visible)
                {
                    shown1++;
                    ((Button)frame.Dtm.WHGChkDialogBox1.Controls[continueFirst ? "_ContinueButton" : "_CancelButton"]).PerformClick();
                }
                if (frame.Dtm.WHGChkDialogBox2 != null && frame.Dtm.WHGChkDialogBox2.Visible)
                {
                    shown2++;
                    ((Button)frame.Dtm.WHGChkDialogBox2.Controls[confirmSecond ? "_ConfirmButton" : "_CancelButton"]).PerformClick();
                }
            };
            user.Start();
            // Download runs twice in one test. Clearing the log keeps Logged from seeing the
            // previous outcome.
            frame.Frame.LogLines.Clear();
            Assert.True(frame.Dtm.DownloadRequest("d1", string.Empty));
            // Either outcome ends the wait, so a refused download does not time out.
            Assert.True(frame.WaitFor(() => Logged(frame, "Download finished") || Logged(frame, "Download failed")));
            // The timer is disposed before returning, so it cannot answer the dialogs of a later
            // download.
            user.Dispose();
            first = shown1;
            second = shown2;
            return Logged(frame, "Download finished");
        }

        [Fact]
        public void WhgPresentShowsOnConnectingAndAgainAfterReconnecting()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                frame.Transmitter.Whg = true;
                DTMMenu menu = (DTMMenu)frame.Open(FrameHarness.Parameter);
                frame.Connect();
                // and the read ends before the frame disconnects: it sets the WHG state after the windows have shown it
                Assert.True(frame.WaitFor(() => Status(menu) == "WHG present" && !frame.Dtm.IsInitReadConfig));

                // Offline the WHG state is dropped; the next read (the frame's upload) after connecting again finds it again
                frame.Disconnect();
                Assert.True(frame.WaitFor(() => Status(menu) == "Offline"));
                Assert.False(frame.Dtm.GlobalData.WHGStatusFlag);
                frame.Connect();
                Assert.True(frame.Dtm.UploadRequest("u1", string.Empty));
                Assert.True(frame.WaitFor(() => Status(menu) == "WHG present"));
            }
        }

        [Fact]
        public void ProtectedFunctionsShowFunctionNotSupported()
        {
            using (FrameHarness frame = Connected())
            {
                DTMMenu menu = (DTMMenu)frame.Dtm.GlobalData.OpenedWindowList[0];
                menu.CreateScreenInstance("MT_Interface_threshold");
                Application.DoEvents();
                Assert.IsType<Ctrl_FunctionNotSupportedMessage>(Field<Panel>(menu, "_ScreensPanel").Controls[0]);
                // and the error current is held at the one value WHG allows
                ConfigData data = (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
                // "1" is not among the error currents offered.
                Assert.False(data.ErrorCurrentValue_var.IsValueExistsInList("1"));
            }
        }

        [Fact]
        public void DownloadWritesAfterBothConfirmations()
        {
            using (FrameHarness frame = Connected())
            {
                int first, second;
                Assert.True(Download(frame, true, true, out first, out second));
                Assert.Equal(1, first);
                Assert.Equal(1, second);
                Assert.Equal(-130, frame.Transmitter.GetParameter("levelThreshold"));
            }
        }

        [Fact]
        public void RefusingEitherConfirmationStopsTheDownload()
        {
            using (FrameHarness frame = Connected())
            {
                int first, second;
                Assert.False(Download(frame, false, true, out first, out second));
                Assert.Equal(1, first);
                Assert.Equal(0, second);
                Assert.NotEqual(-130, frame.Transmitter.GetParameter("levelThreshold"));

                // The first confirmation shows again here but is not counted. Only the refused
                // second one is checked.
                Assert.False(Download(frame, true, false, out first, out second));
                Assert.Equal(1, second);
                Assert.NotEqual(-130, frame.Transmitter.GetParameter("levelThreshold"));
            }
        }
    }
}
