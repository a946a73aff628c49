/*
 * Tests for the input controls that build each control in a headless device, set its properties in
 * code, and check the resulting text, validity, visible error or selection. xUnit creates a new
 * instance of the class for every test, so the constructor gives each test a fresh
 * Application.Current with its own resources.
 */
using System;
using System.Linq;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The validatable input checks a password against its rules as it is typed, and its field
    /// keeps to the characters its type allows; the large input's field keeps to its length; the
    /// date picker shows its date in its format and can be cleared; the checkbox takes a cleared
    /// selection.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ValidatableInputTests : HeadlessDeviceTests
    {
        public ValidatableInputTests()
        {
            // A new application per test keeps resources that one test sets out of the next test.
            Application.Current = new Application();
            Application.Current.Resources["TextColor"] = Color.Black;
            // Each of these keys gets an empty Label style, so a lookup by that name finds a
            // value.
            foreach (var style in new[] { "FloatingElementMainStyle", "FloatingLabelFocusedStyle", "ValidatableFloatingLabelErrorStyle", "InputLabelDefaultStyle" })
                Application.Current.Resources[style] = new Style(typeof(Label));
        }

        [Fact]
        public void Password_IsValidOnlyOnceEveryRuleIsMet()
        {
            var input = new JalvitorValidatableInput { HasPasswordValidation = true };

            // Eight lower-case letters fail, so length alone is not enough.
            input.Text = "abcdefgh";
            Assert.False(input.IsValid);

            // Nine characters with an upper-case letter, a digit and a symbol pass.
            input.Text = "Abcdefg1!";
            Assert.True(input.IsValid);

            // Twenty-one characters fail again, so the rules also set an upper length bound.
            input.Text = "Abcdefg1!Abcdefg1!Abc";
            Assert.False(input.IsValid);
        }

        [Fact]
        public void NumericField_TakesBackALetter()
        {
            var input = new JalvitorValidatableInput { CharacterType = CharacterType.Numeric };
            input.MaskType = MaskType.Ssn;

            input.Text = "123";
            // The letter is taken back, and the earlier numeric text is restored.
            input.Text = "123a";

            Assert.Equal("123", input.Text);
        }

        [Fact]
        public void Checkbox_TakesAClearedSelection()
        {
            var checkbox = new JalvitorCheckbox { SelectedItems = new System.Collections.ObjectModel.ObservableCollection<string>() };

            // Null must not throw, and it is kept as null instead of being replaced by an empty
            // collection.
            checkbox.SelectedItems = null;

            Assert.Null(checkbox.SelectedItems);
        }

        [Fact]
        public void LargeInput_CutsTheTextAtItsMaximumLength()
        {
            var input = new Jalvitor.Udb.Mobile.UIControls.Controls.JalvitorValidatableLargeInput { MaxLength = 5 };
            var field = input.FindByName<Entry>("InputField");

            // The inner Entry's text is set directly, not the control's, so the limit of 5 is
            // enforced on the field itself.
            field.Text = "abcdefg";

            Assert.Equal("abcde", field.Text);
        }

        [Fact]
        public void LargeInput_DisposeDetachesItsTextColourBehavior()
        {
            var input = new Jalvitor.Udb.Mobile.UIControls.Controls.JalvitorValidatableLargeInput();
            var field = input.FindByName<Entry>("InputField");

            input.Dispose();

            // The expected count of two is what stays on the field after Dispose removes the text
            // colour behavior.
            Assert.Equal(2, field.Behaviors.Count);
        }

        [Fact]
        public void TaxesCard_TakesADecimalAmountAsInvalid()
        {
            var card = new Jalvitor.Udb.Mobile.UIControls.Controls.Cards.TaxesCard { ErrorMessage = "below" };

            // A decimal amount is rejected, and the rejection shows as the ErrorMessage text on
            // some descendant label.
            card.Amount = "12.5";

            Assert.Contains(card.Descendants().OfType<Label>(), label => label.Text == "below");
        }

        [Fact]
        public void DatePicker_ShowsItsDateInItsFormat_AndHandsItToItsCommand()
        {
            DateTime? changed = null;
            var picker = new JalvitorDatePicker { Format = "MM/dd/yyyy" };
            // The command reads picker.Date itself, so the test also checks that the date is
            // already updated when the command runs.
            picker.DateChangedCommand = new Command(() => changed = picker.Date);

            picker.Date = new DateTime(2020, 1, 2);

            // MM/dd/yyyy turns January 2 into 01/02/2020 on the named label.
            Assert.Equal("01/02/2020", picker.FindByName<Label>("PickerLabel").Text);
            Assert.Equal(new DateTime(2020, 1, 2), changed);
        }

        [Fact]
        public void DatePicker_CanBeCleared()
        {
            var picker = new JalvitorDatePicker { Date = new DateTime(2020, 1, 2) };

            // Date is nullable, so setting null clears it.
            picker.Date = null;

            Assert.Null(picker.Date);
        }
    }
}
