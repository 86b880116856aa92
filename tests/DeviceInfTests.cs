/*
 * Uses xUnit to check how DeviceInf presents itself: TypeDescriptor, which PropertyGrid also
 * reads, must report every property as read-only and grouped into categories. PercentageUsed must
 * gain a percent sign, and PowerTimeRemaining must turn millisecond text into truncated hours and
 * minutes or throw on text it cannot parse.
 */
using System;
using System.ComponentModel;
using Xunit;

namespace TweakWM6 {
    public class DeviceInfTests {
        [Fact]
        public void PropertyGridSeesReadOnlyCategorizedValues() {
            DeviceInf device = new DeviceInf();
            device.Name = "Phone";
            // Read-only is checked on every descriptor returned, and the property name is the
            // failure message, so any property left writable is named.
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(device);
            foreach (PropertyDescriptor property in properties) {
                Assert.True(property.IsReadOnly, property.Name);
            }
            Assert.Equal("Device", properties["Name"].Category);
            Assert.Equal("Network", properties["IpAdress"].Category);
            Assert.Equal("Memory", properties["PercentageUsed"].Category);
            Assert.Equal("Power", properties["PowerTimeRemaining"].Category);
            Assert.Equal("Phone", properties["Name"].GetValue(device));
            // A property that was never set reads back as null.
            Assert.Null(properties["IpAdress"].GetValue(device));
        }

        [Fact]
        public void PercentageUsedAppendsPercent() {
            DeviceInf device = new DeviceInf();
            device.PercentageUsed = "42";
            Assert.Equal("42%", device.PercentageUsed);
        }

        /// <summary>
        /// 5400000 ms is 90 minutes, which gives 1h30m. 5459999 ms is 90.99 minutes and still gives
        /// 1h30m, so minutes truncate. 250000000 ms is 4166 whole minutes, which gives 69h26m.
        /// </summary>
        [Theory]
        [InlineData("5400000", "1h30m")]
        [InlineData("5459999", "1h30m")]
        [InlineData("250000000", "69h26m")]
        [InlineData(null, "0h0m")]
        public void PowerTimeRemainingShowsHoursAndMinutes(string ms, string expected) {
            DeviceInf device = new DeviceInf();
            device.PowerTimeRemaining = ms;
            Assert.Equal(expected, device.PowerTimeRemaining);
        }

        [Fact]
        public void PowerTimeRemainingRejectsBadText() {
            DeviceInf device = new DeviceInf();
            Assert.Throws<FormatException>(() => device.PowerTimeRemaining = "abc");
            Assert.Throws<FormatException>(() => device.PowerTimeRemaining = "");
            // A negative count fails with OverflowException rather than FormatException.
            Assert.Throws<OverflowException>(() => device.PowerTimeRemaining = "-1");
        }
    }
}
