/*
 * Checks the value converters and a collection extension used by the mobile views, each converter
 * through its Convert method under the invariant culture. The cases cover normal input and the
 * edge input each one must tolerate: empty arrays, empty or null values, and values of an
 * unexpected type.
 */
using System.Collections.Generic;
using System.Globalization;
using Jalvitor.Udb.Mobile.Utilities.Converters;
using Jalvitor.Udb.Mobile.Utilities.Extensions;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.App
{
    public class UtilitiesTests
    {
        [Fact]
        public void AllTrue_IsTrueOnlyWhenEveryValueIsTrue()
        {
            var converter = new AllTrueMultiConverter();

            Assert.Equal(true, converter.Convert(new object[] { true, true }, typeof(bool), null, CultureInfo.InvariantCulture));
            Assert.Equal(false, converter.Convert(new object[] { true, false }, typeof(bool), null, CultureInfo.InvariantCulture));
            // Only a boolean true counts. The text "True" is not parsed, so it makes the result
            // false.
            Assert.Equal(false, converter.Convert(new object[] { true, "True" }, typeof(bool), null, CultureInfo.InvariantCulture));
            // An empty array gives false, not the true that an every-item check would give on no
            // items.
            Assert.Equal(false, converter.Convert(new object[0], typeof(bool), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void Base64Image_GivesAStreamImage_AndNothingForEmptyText()
        {
            var converter = new ConverterBase64ImageSource();

            Assert.IsType<StreamImageSource>(converter.Convert("iVBORw0KGgo=", typeof(ImageSource), null, CultureInfo.InvariantCulture));
            // Empty text gives null instead of an image source.
            Assert.Null(converter.Convert("", typeof(ImageSource), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void ForEachDo_RunsTheActionOnEachItem_AndSkipsANullSource()
        {
            var seen = new List<int>();

            // The null source on the next line must be skipped without throwing, so only 1 and 2
            // are seen.
            new[] { 1, 2 }.ForEachDo(seen.Add);
            ((IEnumerable<int>)null).ForEachDo(seen.Add);

            Assert.Equal(new[] { 1, 2 }, seen);
        }

        [Fact]
        public void NumberFormat_FormatsANumberByTheParameter_AndPassesOtherValuesOn()
        {
            var converter = new NumberFormatConverter();

            // With no parameter a decimal gets grouping and two decimals, so 1234.5 becomes
            // 1,234.50.
            Assert.Equal("1,234.50", converter.Convert(1234.5m, typeof(string), null, CultureInfo.InvariantCulture));
            // Numeric text is parsed, and the N0 parameter rounds 1234.5 to 1,235.
            Assert.Equal("1,235", converter.Convert("1234.5", typeof(string), "N0", CultureInfo.InvariantCulture));
            // Text that is not a number comes back as given.
            Assert.Equal("n/a", converter.Convert("n/a", typeof(string), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void ErrorStateMM_IsOnForAnErrorFlagOrText_AndOffForFalseOrEmpty()
        {
            var converter = new ErrorStateMMConverter();

            // Any non-empty error text turns the state on. False and null both turn it off.
            Assert.Equal(true, converter.Convert("Amount is over the limit", typeof(bool), null, CultureInfo.InvariantCulture));
            Assert.Equal(false, converter.Convert(false, typeof(bool), null, CultureInfo.InvariantCulture));
            Assert.Equal(false, converter.Convert(null, typeof(bool), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void RecipientName_ShowsThePayeesDisplayName()
        {
            var converter = new RecipientNameConverter();

            // The converter reads the Payee's DisplayName.
            Assert.Equal("Power Co", converter.Convert(new Payee { DisplayName = "Power Co" }, typeof(string), null, CultureInfo.InvariantCulture));
        }
    }
}
