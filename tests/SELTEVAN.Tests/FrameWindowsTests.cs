/*
 * Drives the frame's HART address and firmware windows through a FrameHarness, reaching their
 * private controls by field name and calling the firmware window's private open-dialog handler in
 * place of a user's choice. The address test connects, sends a new address, and checks the window,
 * the harness messages and the transmitter's stored parameter. The firmware tests write temporary
 * files, pick them, and check the type, version and checksum read from each file before any
 * download. Two tests call Firmware and FirmwareForm directly, with no window.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static SELTEVAN.Tests.FrameHarness;

namespace SELTEVAN.Tests
{
    // The frame's HART address and firmware windows against the transmitter.
    public class FrameWindowsTests
    {
        static string Text(Control window, string name)
        {
            return Field<Control>(window, name).Text;
        }

        /// <summary>The user picks a file in the firmware window's open dialog.</summary>
        static void Pick(Control window, string fileName)
        {
            // Setting FileName and then invoking OnFileOpenDiagOk runs the dialog's OK handling
            // without showing a modal dialog.
            Field<OpenFileDialog>(window, "_FileOpenDiag").FileName = fileName;
            // If the handler is renamed, GetMethod returns null and the Invoke throws a
            // NullReferenceException.
            window.GetType().GetMethod("OnFileOpenDiagOk", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(window, new object[] { window, new System.ComponentModel.CancelEventArgs() });
        }

        static string TempFile(string name, byte[] content)
        {
            // Each file gets its own GUID-named folder, so the file name itself can carry the
            // version (for example comp_1_0_3_7) without clashing with files from other tests.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        [Fact]
        public void HartAddressIsSetOnlineAndOutOfRangeRefused()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                Control window = frame.Open(FrameHarness.HartAddress);
                frame.Connect();
                // Waits until the connection has filled in the current address 0 and enabled Send,
                // so that the click below acts on a connected window.
                Assert.True(frame.WaitFor(() => Text(window, "_CurrentAddressValue") == "0" && Field<Button>(window, "_SendButton").Enabled));

                Field<TextBox>(window, "_NewAddressText").Text = "7";
                Field<Button>(window, "_SendButton").PerformClick();
                // Success is checked three ways: the harness message, the transmitter's
                // HARTAddress parameter and the refreshed label.
                Assert.True(frame.WaitFor(() => frame.Messages.Exists(m => m.EndsWith("The device now answers at polling address 7\n"))));
                Assert.Equal(7, frame.Transmitter.GetParameter("HARTAddress"));
                Assert.True(frame.WaitFor(() => Text(window, "_CurrentAddressValue") == "7" && Field<Button>(window, "_SendButton").Enabled));

                frame.Messages.Clear();
                Field<TextBox>(window, "_NewAddressText").Text = "22";
                Field<Button>(window, "_SendButton").PerformClick();
                // 22 lies outside 0–15, so the refusal is already in the messages with no wait,
                // and the transmitter still holds 7.
                Assert.Contains("Value out of range (0 - 15)", string.Join("|", frame.Messages));
                Assert.Equal(7, frame.Transmitter.GetParameter("HARTAddress"));
                Assert.Empty(frame.Errors);
            }
        }

        [Fact]
        public void CompanionFirmwareIsDownloadedAndInvalidFileRefused()
        {
            // Motorola S-records with 16-bit addresses (S1, ending with S9): the companion CPU's; the version is in the name
            string records = "S00600004844521B\nS1070000AABBCCDDEA\nS1070004112233444A\nS9030000FC\n";
            string file = TempFile("comp_1_0_3_7.mot", Encoding.ASCII.GetBytes(records));
            using (FrameHarness frame = new FrameHarness())
            {
                Control window = frame.Open(FrameHarness.Firmware);
                frame.Connect();
                Assert.True(frame.WaitFor(() => Text(window, "_CompCPUVersionValue").StartsWith("1.0.1.16")));

                Pick(window, file);
                Assert.Equal("Companion CPU", Text(window, "_TypeValue"));
                Assert.Equal("1.0.3.7", Text(window, "_VersionValue"));
                Assert.Matches("^[0-9A-F]{4,}$", Text(window, "_ChecksumValue"));

                Field<Button>(window, "_DownloadButton").PerformClick();
                Assert.True(frame.WaitFor(() => frame.Messages.Exists(m => m.Contains("The firmware was downloaded and is now active."))), string.Join("|", frame.Messages));
                Assert.True(frame.WaitFor(() => Text(window, "_CompCPUVersionValue").StartsWith("1.0.3.7 ")));
                Assert.Equal(100, Field<ProgressBar>(window, "_ProgressBar").Value);

                frame.Messages.Clear();
                // This file's name looks valid, but its content is not records, so it is refused;
                // the type is cleared and Download is disabled.
                Pick(window, TempFile("notes_1_0_0_1.mot", Encoding.ASCII.GetBytes("not firmware\n")));
                Assert.Contains("The file is not a valid firmware file.", string.Join("|", frame.Messages));
                Assert.Equal(string.Empty, Text(window, "_TypeValue"));
                Assert.False(Field<Button>(window, "_DownloadButton").Enabled);
                Assert.Empty(frame.Errors);
            }
        }

        [Fact]
        public void FirmwareFileCutOffInARecordIsReadToItsEnd()
        {
            // the file ends inside its last record, with no end record after it
            Firmware firmware = new Firmware { filename = TempFile("comp_1_0_3_8.mot", Encoding.ASCII.GetBytes("S1070000AABB")), fmType = FirmwareType.Companion };
            // BundleData runs on a worker task, so a read that never ends fails the test after 10
            // s instead of hanging the run.
            System.Threading.Tasks.Task<string> read = System.Threading.Tasks.Task.Run(() => firmware.BundleData(com.obdavio.dtmgen.DTMCommunicator.BundleDataCategory.All));
            Assert.True(read.Wait(10000), "the record file was read on past its end");
        }

        [Fact]
        public void DspFirmwareFileIsRead()
        {
            // TI COFF: file header (version C2, 1 section, 28 bytes of optional header), optional header (entry 0100), a section of 2 words at 0200
            byte[] coff = new byte[22 + 28 + 48 + 4];
            BitConverter.GetBytes((ushort)0xC2).CopyTo(coff, 0);
            BitConverter.GetBytes((ushort)1).CopyTo(coff, 2);
            BitConverter.GetBytes((ushort)28).CopyTo(coff, 16);
            BitConverter.GetBytes(0x0100).CopyTo(coff, 22 + 16);
            // The section header starts at 50 (22 + 28). Its address is at +8, its size of 2 words
            // at +16, and its data offset 98 at +20, which is 50 + 48, right after the header.
            BitConverter.GetBytes(0x0200).CopyTo(coff, 50 + 8);
            BitConverter.GetBytes(2).CopyTo(coff, 50 + 16);
            BitConverter.GetBytes(98).CopyTo(coff, 50 + 20);
            BitConverter.GetBytes((ushort)0x1234).CopyTo(coff, 98);
            BitConverter.GetBytes((ushort)0xABCD).CopyTo(coff, 100);
            string file = TempFile("dsp_2_1_0_5.out", coff);
            using (FrameHarness frame = new FrameHarness())
            {
                Control window = frame.Open(FrameHarness.Firmware);
                Pick(window, file);
                Assert.Equal("DSP", Text(window, "_TypeValue"));
                // With LSB first, the byte string checked next reads 0100 (1 section), 0001 (entry
                // 0x0100), 0002 (address 0x0200), 0400 (2 words = 4 bytes), then 3412 and CDAB.
                Assert.Equal("2.1.0.5", Text(window, "_VersionValue"));
                // sections, entry, then each section's address, byte count and words, LSB first
                Assert.Equal("0100" + "0001" + "0002" + "0400" + "3412CDAB", Field<Firmware>(window, "_Firmware").byteString);
                // This test makes no Connect, and Download stays disabled.
                Assert.False(Field<Button>(window, "_DownloadButton").Enabled);
            }
        }

        [Fact]
        public void FirmwareVersionIsDecimalPartsOfItsHexBytes()
        {
            // Each hex byte becomes its decimal value: 01, 00, 02 and 0x50 = 80 give 1.0.2.80.
            Assert.Equal("1.0.2.80", FirmwareForm.GetFirmwareVersion("01000250"));
        }
    }
}
