/*
 * Unit tests that call the tile value converters directly, outside any binding, and check what
 * each returns for a few sample inputs, including null and empty ones. Each test makes its own
 * converter and passes a null parameter with one fixed culture, so results do not depend on the
 * host machine's locale.
 */
using System.Globalization;
using Jalvitor.Elrilia.Mobile.UIControls.Converters;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    public class TileConverterTests
    {
        private static readonly CultureInfo Us = new CultureInfo("en-US");

        [Fact]
        public void NullOrEmptyToBoolean_IsTrueOnlyForText()
        {
            var converter = new NullOrEmptyToBooleanConverter();

            Assert.Equal(true, converter.Convert("View all", typeof(bool), null, Us));
            Assert.Equal(false, converter.Convert(string.Empty, typeof(bool), null, Us));
            // Null is treated like empty text: both give false, so only a non-empty string turns
            // the target on.
            Assert.Equal(false, converter.Convert(null, typeof(bool), null, Us));
        }

        [Fact]
        public void HideAndTileInformationFlags_DriveVisibility()
        {
            Assert.Equal(false, new HideToInverseBooleanConverter().Convert(true, typeof(bool), null, Us));
            // A null hide flag counts as not hidden, so the inverse converter still yields true.
            Assert.Equal(true, new HideToInverseBooleanConverter().Convert(null, typeof(bool), null, Us));
            Assert.Equal(true, new EmptyTileInformationVisibilityConverter().Convert(true, typeof(bool), null, Us));
            // The full-information converter inverts its flag, while the empty-information
            // converter above passes true straight through.
            Assert.Equal(false, new FullTileInformationVisibilityConverter().Convert(true, typeof(bool), null, Us));
            Assert.Equal(true, new FullTileInformationVisibilityConverter().Convert(false, typeof(bool), null, Us));
        }

        [Fact]
        public void ColorToHexString_ReadsHexText_AndWritesItBack()
        {
            var converter = new ColorToHexStringConverter();

            Assert.Equal(Color.FromHex("#FF0000"), converter.Convert("#FF0000", typeof(Color), null, Us));
            Assert.Equal(Color.Default, converter.Convert(null, typeof(Color), null, Us));
            // ConvertBack puts the alpha channel first, so opaque red comes back as eight hex
            // digits, #FFFF0000, not as six-digit text like the input.
            Assert.Equal("#FFFF0000", converter.ConvertBack(Color.Red, typeof(string), null, Us));
        }

        [Fact]
        public void LayoutOptionsToTextAlignment_FollowsTheOptionsAlignment()
        {
            var converter = new LayoutOptionsToTextAlignmentConverter();

            // CenterAndExpand maps to Center, so the Expand flag does not change the alignment.
            Assert.Equal(TextAlignment.Center, converter.Convert(LayoutOptions.CenterAndExpand, typeof(TextAlignment), null, Us));
            Assert.Equal(TextAlignment.End, converter.Convert(LayoutOptions.End, typeof(TextAlignment), null, Us));
            // Fill has no matching text alignment and comes out as Start.
            Assert.Equal(TextAlignment.Start, converter.Convert(LayoutOptions.Fill, typeof(TextAlignment), null, Us));
        }
    }
}
