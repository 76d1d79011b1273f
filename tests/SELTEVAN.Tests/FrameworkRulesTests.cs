using System;
using com.obdavio.dtmgen.DTMUtil;
using Xunit;

namespace SELTEVAN.Tests
{
    // Rules of the framework that the jobs rest on: the HART float format.
    public class FrameworkRulesTests
    {
        [Fact]
        public void FloatsTravelAsBigEndianIeee754Hex()
        {
            Assert.Equal("3F800000", DataFormatHandling.float_to_hex(1.0f));
            Assert.Equal("C1200000", DataFormatHandling.float_to_hex(-10.0f));
            Assert.Equal(2.5f, DataFormatHandling.ascii_to_float(DataFormatHandling.float_to_hex(2.5f)));
        }
    }
}
