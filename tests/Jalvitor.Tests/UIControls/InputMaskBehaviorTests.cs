/*
 * Attaches the UIControls masking and character behaviours to bare Entry controls, sets Text
 * directly as typing would, and reads back the text the behaviour wrote. The character tests pin
 * CurrentCulture to en-US, because currency symbol, grouping and decimal sign come from it. Each
 * restores the previous culture in finally, even when an assertion throws.
 */
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Behaviors;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The input behaviours mask a field's text as it is typed (SSN, date) and format an amount
    /// once the field is left (currency, a negative amount without its sign, percentage).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class InputMaskBehaviorTests : HeadlessDeviceTests
    {
        [Fact]
        public void MaskedBehavior_MasksTypedDigits_AndDropsOtherCharacters()
        {
            var ssn = new Entry();
            // '#' in MaskFormat marks a digit slot. "1234" gives "123-4": the dash goes in once a
            // digit follows it, and nothing is added after the last digit typed.
            ssn.Behaviors.Add(new JalvitorValidatableEntryMaskedBehavior { MaskType = MaskType.Ssn, MaskFormat = "###-##-####", UnMaskedCharacter = '#' });
            ssn.Text = "1234";
            Assert.Equal("123-4", ssn.Text);
            // The letter is dropped and the old dash ignored. The digits 123456789 are laid into
            // the mask again as 123-45-6789.
            ssn.Text = "123-4a56789";
            Assert.Equal("123-45-6789", ssn.Text);

            var date = new Entry();
            date.Behaviors.Add(new JalvitorValidatableEntryMaskedBehavior { MaskType = MaskType.Date, MaskFormat = "##/##/####", UnMaskedCharacter = '#' });
            date.Text = "12";
            // With only two digits no slash is added yet, because none follows the month.
            Assert.Equal("12", date.Text);
            date.Text = "12312020";
            Assert.Equal("12/31/2020", date.Text);
        }

        [Fact]
        public void CharactersBehavior_FormatsAmountsOutOfFocus()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var amount = new Entry();
                amount.Behaviors.Add(new JalvitorValidatableEntryCharactersBehavior { MaskType = MaskType.CurrencyFormat, CharacterType = CharacterType.WithDecimal, MaxLength = 20 });
                amount.Text = "1234.5";
                // 1234.5 is grouped and padded to two places with the dollar sign.
                Assert.Equal("$1,234.50", amount.Text);

                var change = new Entry();
                change.Behaviors.Add(new JalvitorValidatableEntryCharactersBehavior { MaskType = MaskType.CurrencyNegativeFormat, CharacterType = CharacterType.WithDecimalWithCurrency, MaxLength = 20 });
                change.Text = "-12.5";
                // CurrencyNegativeFormat drops the minus sign, so -12.5 shows as "$12.50".
                Assert.Equal("$12.50", change.Text);

                var percentage = new Entry();
                percentage.Behaviors.Add(new JalvitorValidatableEntryCharactersBehavior { MaskType = MaskType.PercentageFormat, CharacterType = CharacterType.WithDecimal, MaxLength = 10 });
                percentage.Text = "12.5";
                // The percentage keeps the digits as typed, with no padding to two places, and
                // appends "%".
                Assert.Equal("12.5%", percentage.Text);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CharactersBehavior_KeepsADecimalWithoutMaxLength_AndALoneSign()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var amount = new Entry();
                amount.Behaviors.Add(new JalvitorValidatableEntryCharactersBehavior { MaskType = MaskType.DecimalFormat, CharacterType = CharacterType.WithDecimal, DecimalPlaces = 2 });
                amount.Text = "1234.5";
                // Without MaxLength the decimal is still formatted: DecimalPlaces 2 turns 1234.5
                // into "1,234.50", grouped but with no currency sign.
                Assert.Equal("1,234.50", amount.Text);

                var sign = new Entry();
                sign.Behaviors.Add(new JalvitorValidatableEntryCharactersBehavior { MaskType = MaskType.DecimalFormat, CharacterType = CharacterType.WithDecimal, MaxLength = 10 });
                sign.Text = "-";
                // A lone minus sign is left as is, not cleared or formatted.
                Assert.Equal("-", sign.Text);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
