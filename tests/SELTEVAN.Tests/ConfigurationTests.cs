/*
 * Checks the configuration block against the simulated transmitter behind FrameHarness. The test
 * first lists the dataset's device parameters and records their program defaults. It confirms that
 * the transmitter knows each id, reads the block and compares it with those defaults. It then
 * writes a mixed set of values, resets the DTM side to the defaults and reads again, so only the
 * transmitter can supply the written values. The helpers hide the out-parameter getters and the
 * two setter types, and Same compares loosely so that padding and number formatting do not count
 * as differences.
 */
using System.Collections.Generic;
using System.Globalization;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using Xunit;

namespace SELTEVAN.Tests
{
    // The configuration block: the DTM reads it from the transmitter (cmd_189), writes it (cmd_188 + cmd_134)
    // and reads back what it wrote, each parameter under the transmitter id both sides give it.
    public class ConfigurationTests
    {
        /// <summary>
        /// Keeps only the parameters that travel in the device block. Dummy parameters and
        /// parameters of any bundle category other than VARIABLES are skipped, so every loop in the
        /// test runs over the same set.
        /// </summary>
        static List<BaseConfigParam> DeviceParams(ConfigData config)
        {
            List<BaseConfigParam> list = new List<BaseConfigParam>();
            foreach (BaseConfigParam p in config.GetIdParamMap().Values)
                if (!p.IsDummy && p.BundleCategory == BundleDataCategory.VARIABLES)
                    list.Add(p);
            return list;
        }

        static string Gui(BaseConfigParam p)
        {
            string value;
            // GetGuiVal hands its value out through an out parameter; wrapping it lets the value
            // sit inside assertions and failure messages.
            p.GetGuiVal(out value);
            return value;
        }

        static string Device(BaseConfigParam p)
        {
            string value;
            // Gets the value held for the device, as opposed to the GUI value that Gui returns.
            p.GetDeviceVal(out value);
            return value;
        }

        static string Default(BaseConfigParam p)
        {
            // Only two kinds of parameter are handled. Anything that is not a ListConfigParam is
            // cast to RangeConfigParam, so a third kind would throw InvalidCastException.
            return p is ListConfigParam ? ((ListConfigParam)p).ProgramDefault : ((RangeConfigParam)p).ProgramDefault;
        }

        /// <summary>The same value: text without its padding, numbers by value (1 and 1.000).</summary>
        static bool Same(BaseConfigParam p, string a, string b)
        {
            double x, y;
            // Numbers are compared only when the parameter's data type is not "string" and both
            // sides parse with the invariant culture, so "1" and "1.000" match. If either parse
            // fails, the comparison falls back to text.
            if (p.DataType != "string" && double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                return x == y;
            // Trailing spaces and NUL characters are trimmed from both sides, so "TANK 7" matches
            // a fixed-length field filled out with either.
            return a.TrimEnd(' ', '\0') == b.TrimEnd(' ', '\0');
        }

        static void SetGui(ConfigData config, string name, string value)
        {
            // Finds the parameter by reflection on the property named after it plus "_var", so
            // Length_Unit gives Length_Unit_var. A name with no such property makes GetProperty
            // return null and GetValue throw.
            BaseConfigParam p = (BaseConfigParam)typeof(ConfigData).GetProperty(name + "_var").GetValue(config, null);
            if (p is ListConfigParam)
                ((ListConfigParam)p).GuiVal = value;
            else
                ((RangeConfigParam)p).GuiVal = value;
        }

        [Fact]
        public void DeviceBlockParsesWithDefaultsAndWrittenValuesComeBack()
        {
            using (FrameHarness frame = new FrameHarness())
            {
                ConfigData config = (ConfigData)frame.Dtm.GlobalAppDataMngr.getAppObject("ConfigData");
                // The defaults are taken before any read or write, so the reset before the
                // read-back restores the DTM's own values.
                Dictionary<string, string> defaults = new Dictionary<string, string>();
                foreach (BaseConfigParam p in DeviceParams(config))
                    defaults[p.ActualName] = Default(p);

                // the transmitter knows each id (cmd_132 answers 2 for an unknown one; an unknown id in its
                // block would stop the DTM's read at a message box)
                foreach (BaseConfigParam p in DeviceParams(config))
                {
                    // TransmitterId is hex text, and the id is split high byte first into the two
                    // request bytes, so 3804 gives 0x38, 0x04.
                    int id = int.Parse(p.TransmitterId, NumberStyles.HexNumber), code;
                    byte status;
                    frame.Transmitter.Transact(132, new byte[] { (byte)(id >> 8), (byte)id }, out status, out code);
                    Assert.True(code == 0, p.ActualName + " " + p.TransmitterId);
                }

                // a fresh transmitter holds what a fresh DTM holds, every list value in the list of values
                frame.Connect();
                Assert.True(frame.Dtm.ConfigDtCommunicator.ReadFromDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND));
                // The read must have raised no message box, which an unknown id in the block would
                // have done.
                Assert.Empty(frame.Messages);
                foreach (BaseConfigParam p in DeviceParams(config))
                {
                    // For a list parameter, the value read from the device must be a key of the
                    // table that GlobalHashTable holds under the parameter's transmitter id.
                    if (p is ListConfigParam)
                        Assert.True(GlobalHashTable.GetHashtable(p.TransmitterId).ContainsKey(Device(p)), p.ActualName + " = " + Device(p));
                    // Output2PresentFlag and InterfaceEnableFlag are left out because their values
                    // follow the transmitter's features, not the DTM defaults. Parameters with an
                    // empty default have nothing to compare against.
                    if (p.ActualName != "Output2PresentFlag" && p.ActualName != "InterfaceEnableFlag" && defaults[p.ActualName] != "")
                        Assert.True(Same(p, defaults[p.ActualName], Device(p)), p.ActualName + ": device " + Device(p) + ", DTM " + defaults[p.ActualName]);
                }

                // one of each kind, among them ids the code fixes (3804, 3400, A105, 141C, 1409)
                Dictionary<string, string> written = new Dictionary<string, string>
                {
                    { "Length_Unit", "49" }, { "HARTAddress", "3" }, { "MeasuringMode", "2" }, { "ErrorCurrentValue", "0" },
                    { "Level_20mA", "150000" }, { "levelThreshold", "-120" }, { "CustomerMenu_1", "300" },
                    { "TagNumber", "TANK 7" }, { "Custom_Length_Ratio", "2.5" },
                };
                // Access level 3 is set before writing; at level 0 a download is refused.
                frame.Dtm.GlobalData.UserAccessLevel = 3;
                foreach (KeyValuePair<string, string> w in written)
                    SetGui(config, w.Key, w.Value);
                Assert.True(frame.Dtm.ConfigDtCommunicator.WriteToDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND));
                Assert.Empty(frame.Messages);
                // The two direct checks confirm that a list value and a negative range value
                // reached the transmitter unchanged.
                Assert.Equal(49, frame.Transmitter.GetParameter("Length_Unit"));
                Assert.Equal(-120, frame.Transmitter.GetParameter("levelThreshold"));

                // Resetting device and GUI values to the defaults means that a value matching the
                // written one can only have come back from the transmitter.
                foreach (BaseConfigParam p in DeviceParams(config))
                    p.SetDeviceValAndGuiVal(defaults[p.ActualName], true);
                frame.Dtm.bForceReading = true;
                Assert.True(frame.Dtm.ConfigDtCommunicator.ReadFromDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND));
                // Only the written names are checked. Same lets 2.5 read back as 2.500, or a tag
                // padded with spaces, still pass.
                foreach (BaseConfigParam p in DeviceParams(config))
                    if (written.ContainsKey(p.ActualName))
                        Assert.True(Same(p, written[p.ActualName], Gui(p)), p.ActualName + ": read back " + Gui(p));
            }
        }
    }
}
