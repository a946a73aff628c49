/*
 * Drives the iOS renderer of the validatable entry directly, without a page. Each test hands a
 * numeric entry to SetElement, acts on the native text field the renderer builds, and checks the
 * text on that field and, where it matters, on the Forms entry.
 */
using System.Linq;
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using UIKit;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A numeric validatable field's keyboard toolbar: its +/- gives the field's number a sign, its
    /// Done completes the field; a minus typed inside the number is taken out.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ValidatableEntryRendererTests : HeadlessDeviceTests
    {
        public ValidatableEntryRendererTests()
        {
            // xUnit makes a new instance for each test, so every test starts with a fresh
            // Application whose resources hold TextColor.
            Application.Current = new Application();
            Application.Current.Resources["TextColor"] = Color.Black;
        }

        [Fact]
        public void Numeric_field_toolbar_signs_the_number_and_completes_the_field()
        {
            var entry = new JalvitorValidatableEntry { Name = "Amount", Keyboard = Keyboard.Numeric, Text = "12" };
            int completed = 0;
            entry.Completed += (s, e) => completed++;
            var renderer = new JalvitorValidatableEntryRenderer();

            renderer.SetElement(entry);
            // The numeric field's toolbar sits in the native control's InputAccessoryView. The
            // cast throws if that view is not a UIToolbar.
            var toolbar = (UIToolbar)renderer.Control.InputAccessoryView;
            Assert.Equal(new UIBarButtonSystemItem?[] { UIBarButtonSystemItem.Action, UIBarButtonSystemItem.FlexibleSpace, UIBarButtonSystemItem.Done }, toolbar.Items.Select(i => i.SystemItem));

            // Item 0 is the Action (+/-) button. On "12" it gives "-12", and the Forms entry's
            // Text follows the native text.
            toolbar.Items[0].SendClicked();
            Assert.Equal("-12", renderer.Control.Text);
            Assert.Equal("-12", entry.Text);

            toolbar.Items[2].SendClicked();
            Assert.Equal(1, completed);
        }

        [Theory]
        [InlineData("-125", "-125")]
        [InlineData("12-5", "125")]
        [InlineData("-1-5", "15")]
        public void Typed_minus_stays_only_in_front(string typed, string kept)
        {
            var renderer = new JalvitorValidatableEntryRenderer();
            renderer.SetElement(new JalvitorValidatableEntry { Name = "Amount", Keyboard = Keyboard.Numeric });

            // Setting Text in code does not raise EditingChanged, so the test sends that event
            // itself. "12-5" loses its inner minus and becomes "125"; "-1-5" loses both minuses
            // and becomes "15".
            renderer.Control.Text = typed;
            renderer.Control.SendActionForControlEvents(UIControlEvent.EditingChanged);

            Assert.Equal(kept, renderer.Control.Text);
        }
    }
}
