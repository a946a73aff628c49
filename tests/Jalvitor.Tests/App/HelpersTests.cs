/*
 * Checks that DateTimeConverter turns a UTC instant into Pacific and Eastern wall-clock time, with
 * daylight saving applied.
 */
using System;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Xunit;

namespace Jalvitor.Tests.App
{
    public class HelpersTests
    {
        [Fact]
        public void DateTimeConverter_GivesPacificAndEasternWallClock_WithDaylightSaving()
        {
            var converter = new DateTimeConverter();
            var winter = new DateTime(2024, 1, 15, 20, 0, 0, DateTimeKind.Utc);
            var summer = new DateTime(2024, 7, 15, 20, 0, 0, DateTimeKind.Utc);

            // 20:00 UTC in winter is 12:00 Pacific at eight hours behind and 15:00 Eastern at five
            // hours behind. In summer Pacific is seven hours behind, which gives 13:00.
            Assert.Equal(new DateTime(2024, 1, 15, 12, 0, 0), converter.ConverterToPSTTime(winter));
            Assert.Equal(new DateTime(2024, 1, 15, 15, 0, 0), converter.ConverterToESTTime(winter));
            Assert.Equal(new DateTime(2024, 7, 15, 13, 0, 0), converter.ConverterToPSTTime(summer));
        }

        [Fact]
        public void DateTimeConverter_CrossesMidnightIntoThePreviousDay()
        {
            var converter = new DateTimeConverter();

            // 00:30 UTC less eight hours is 16:30, so the result also moves back to the day
            // before.
            Assert.Equal(new DateTime(2024, 3, 1, 16, 30, 0), converter.ConverterToPSTTime(new DateTime(2024, 3, 2, 0, 30, 0, DateTimeKind.Utc)));
        }
    }
}
