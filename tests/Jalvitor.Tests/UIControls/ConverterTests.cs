/*
 * Calls the converters in UIControls.Converters directly, with a fixed culture, and checks them on
 * normal input, on null and on values of the wrong type.
 */
using System.Collections.Generic;
using System.Globalization;
using Jalvitor.Udb.Mobile.UIControls.Converters;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    public class ConverterTests
    {
        /// <summary>
        /// A fixed culture keeps the currency symbol, grouping and decimal separator the same on
        /// every machine.
        /// </summary>
        private static readonly CultureInfo Us = new CultureInfo("en-US");

        [Fact]
        public void CharacterCounts_ShowsCharactersLeftOfTheLimit_AndHidesForEmptyText()
        {
            var converter = new CharacterCountsConverter();

            // A count of 20 against a limit of 150.7 gives "130/150.7". The characters-left number
            // is whole, while the limit is printed exactly as passed. Empty text or a missing
            // limit gives null.
            Assert.Equal("130/150.7", converter.Convert(new object[] { 20 }, typeof(string), 150.7, Us));
            Assert.Null(converter.Convert(new object[] { "" }, typeof(string), 150, Us));
            Assert.Null(converter.Convert(new object[] { 20 }, typeof(string), null, Us));
        }

        [Fact]
        public void InvertBoolean_InvertsBooleans_BothWays_AndPassesOtherValues()
        {
            var converter = new InvertBooleanConverter();

            Assert.Equal(false, converter.Convert(true, typeof(bool), null, Us));
            // A string "False" is parsed as a boolean before it is inverted. Null is returned as
            // null, not as true.
            Assert.Equal(true, converter.Convert("False", typeof(bool), null, Us));
            Assert.Equal(true, converter.ConvertBack(false, typeof(bool), null, Us));
            Assert.Null(converter.Convert(null, typeof(bool), null, Us));
        }

        [Fact]
        public void HasItems_IsTrueOnlyForANonEmptyCollection()
        {
            var converter = new HasItemsConverter();

            // Only a non-empty collection counts. A non-empty string is still false, even though
            // it enumerates characters.
            Assert.Equal(true, converter.Convert(new List<int> { 1 }, typeof(bool), null, Us));
            Assert.Equal(false, converter.Convert(new List<int>(), typeof(bool), null, Us));
            Assert.Equal(false, converter.Convert(null, typeof(bool), null, Us));
            Assert.Equal(false, converter.Convert("text", typeof(bool), null, Us));
        }

        [Fact]
        public void VisibleWithEmptyString_IsVisibleOnlyWithoutText()
        {
            var converter = new VisibleWithEmptyStringConverter();

            // Null and string.Empty both count as "no text" and give true.
            Assert.Equal(true, converter.Convert(null, typeof(bool), null, Us));
            Assert.Equal(true, converter.Convert(string.Empty, typeof(bool), null, Us));
            Assert.Equal(false, converter.Convert("Checking", typeof(bool), null, Us));
        }

        [Fact]
        public void CurrencyEmpty_FormatsAmounts_AndLeavesMissingValuesEmpty()
        {
            var converter = new CurrencyEmptyConverter();

            // A decimal and a numeric string are both formatted as en-US currency with two places,
            // so 1234.5 becomes "$1,234.50". Null and a string that won't parse give an empty
            // string, not null.
            Assert.Equal("$1,234.50", converter.Convert(1234.5m, typeof(string), null, Us));
            Assert.Equal("$10.00", converter.Convert("10", typeof(string), null, Us));
            Assert.Equal(string.Empty, converter.Convert(null, typeof(string), null, Us));
            Assert.Equal(string.Empty, converter.Convert("n/a", typeof(string), null, Us));
        }

        [Fact]
        public void LayoutOption_TakesTheNamedOption_FromValueOrParameter()
        {
            var converter = new LayoutOptionConverter();

            // "centerAndExpand", with a lowercase first letter, still matches CenterAndExpand. A
            // null value falls back to the parameter, and an unknown name gives Fill.
            Assert.Equal(LayoutOptions.CenterAndExpand, converter.Convert("centerAndExpand", typeof(LayoutOptions), null, Us));
            Assert.Equal(LayoutOptions.End, converter.Convert(null, typeof(LayoutOptions), "End", Us));
            Assert.Equal(LayoutOptions.Fill, converter.Convert("Sideways", typeof(LayoutOptions), null, Us));
        }

        [Fact]
        public void TransactionItalicFont_IsItalicOnlyForAFlaggedTransaction()
        {
            var converter = new TransactionItalicFontConverter();

            // Only true gives Italic. False and null both give None.
            Assert.Equal(FontAttributes.Italic, converter.Convert(true, typeof(FontAttributes), null, Us));
            Assert.Equal(FontAttributes.None, converter.Convert(false, typeof(FontAttributes), null, Us));
            Assert.Equal(FontAttributes.None, converter.Convert(null, typeof(FontAttributes), null, Us));
        }
    }
}
