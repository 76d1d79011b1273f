using System;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using Xunit;

namespace SELTEVAN.Tests
{
    // Rules of the framework that the jobs rest on: the HART float format and the unit conversions screens call through DTMConversion.
    public class FrameworkRulesTests
    {
        [Fact]
        public void FloatsTravelAsBigEndianIeee754Hex()
        {
            Assert.Equal("3F800000", DataFormatHandling.float_to_hex(1.0f));
            Assert.Equal("C1200000", DataFormatHandling.float_to_hex(-10.0f));
            Assert.Equal(2.5f, DataFormatHandling.ascii_to_float(DataFormatHandling.float_to_hex(2.5f)));
        }

        [Fact]
        public void LengthsConvertBetweenStorageAndDisplayUnits()
        {
            DTMConversion conversion = SELTEVAN.UserDTMConversion.GetUserDTMConversion();
            Assert.Equal("meter", DTMConversion.GetConvertedUnit("45"));
            Assert.Equal("1234.5", conversion.ConvertToDisplayUnit("12345", "mm/10", "49", "", 1f));
            Assert.Equal("4.050", conversion.ConvertToDisplayUnit("12345", "mm/10", "44", "", 1f));
            Assert.Equal("12350", conversion.ConvertToStorageUnit("1.235", "mm/10", "45", "", 1f));
        }

        // a parameter attached to a command's request or answer is detached by the same parameter
        [Fact]
        public void ACommandParameterIsDetachedAsItWasAttached()
        {
            DTMHartCommand command = new DTMHartCommand();
            RangeConfigParam input = new RangeConfigParam(), output = new RangeConfigParam();
            command.AttachInputParameters(input);
            command.AttachOutputParameters(output);
            command.DetachInputParameters(input);
            command.DetachOutputParameters(output);
            Assert.Empty(command.InputParameterList);
            Assert.Empty(command.OutputParameterList);
        }
    }
}
