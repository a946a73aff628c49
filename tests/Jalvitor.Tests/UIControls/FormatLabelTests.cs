/*
 * Checks how FormatLabel rewrites its text, reading the result through Label.Text, the value the
 * label displays.
 */
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    [Collection("Xamarin.Forms device")]
    public class FormatLabelTests : HeadlessDeviceTests
    {
        [Fact]
        public void Text_TurnsBarsInsideWordsIntoSpaces_AndMaxCharactersCutsOrClears()
        {
            var label = new FormatLabel { Text = "Pay|now or|later today" };
            Assert.Equal("Pay now or later today", ((Label)label).Text);

            // A limit of 7 keeps the first seven characters, "Pay now". A limit of 0 clears the
            // text to null.
            label.MaxCharacterLineNumber = 7;
            Assert.Equal("Pay now", ((Label)label).Text);

            label.MaxCharacterLineNumber = 0;
            Assert.Null(((Label)label).Text);
        }
    }
}
