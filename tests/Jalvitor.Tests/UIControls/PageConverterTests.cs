/*
 * Calls boolean, zero-test and string-format converters directly with en-US culture. The alias
 * names the InverseBoolConverter from the UIControls.Base.Converters namespace.
 */
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Behaviors;
using Jalvitor.Udb.Mobile.UIControls.Converters;
using Xunit;
using BaseInverseBoolConverter = Jalvitor.Udb.Mobile.UIControls.Base.Converters.InverseBoolConverter;

namespace Jalvitor.Tests.UIControls
{
    public class PageConverterTests
    {
        private static readonly CultureInfo Us = new CultureInfo("en-US");

        [Fact]
        public void ReversedBool_InvertsBooleans_AndPassesOtherValues()
        {
            var converter = new ReversedBoolConverter();

            Assert.Equal(false, converter.Convert(true, typeof(bool), null, Us));
            Assert.Equal(true, converter.ConvertBack(false, typeof(bool), null, Us));
            // A value that isn't a bool is returned unchanged, not parsed as
            // InvertBooleanConverter does.
            Assert.Equal("x", converter.Convert("x", typeof(bool), null, Us));
        }

        [Fact]
        public void InverseBool_InvertsBooleans_AndPassesOtherValues()
        {
            var converter = new BaseInverseBoolConverter();

            Assert.Equal(true, converter.Convert(false, typeof(bool), null, Us));
            // Null passes through as null.
            Assert.Null(converter.Convert(null, typeof(bool), null, Us));
        }

        [Fact]
        public void TrueWhenZero_IsTrueOnlyForANumberEqualToZero()
        {
            var converter = new TrueWhenZero();

            // Integer 0 and decimal 0.0m both count as zero. A bool false is not treated as a
            // number and gives false, like null.
            Assert.Equal(true, converter.Convert(0, typeof(bool), null, Us));
            Assert.Equal(true, converter.Convert(0.0m, typeof(bool), null, Us));
            Assert.Equal(false, converter.Convert(3, typeof(bool), null, Us));
            Assert.Equal(false, converter.Convert(null, typeof(bool), null, Us));
            Assert.Equal(false, converter.Convert(false, typeof(bool), null, Us));
        }

        [Fact]
        public void StringFormat_UsesTheParameterAsFormat_ElseJoinsNonEmptyValues()
        {
            var converter = new StringFormatConverter();

            // With a parameter, the values fill it as a composite format.
            Assert.Equal("Savings (1234)", converter.Convert(new object[] { "Savings", "1234" }, typeof(string), "{0} ({1})", Us));
            // Without a parameter, null entries are skipped and the rest are joined with a single
            // space. A lone 12.5m is written with the en-US decimal point, and an empty array
            // gives string.Empty.
            Assert.Equal("Savings 1234", converter.Convert(new object[] { "Savings", null, "1234" }, typeof(string), null, Us));
            Assert.Equal("12.5", converter.Convert(new object[] { 12.5m }, typeof(string), null, Us));
            Assert.Equal(string.Empty, converter.Convert(new object[0], typeof(string), null, Us));
        }
    }
}
