/*
 * Reformats an InputView's text by MaskType whenever its Text or IsFocused changes, and again when
 * CharacterType changes while attached. While the field is focused, the decimal, percentage and
 * currency masks strip the text through ReplaceUsingRegex, trim it and append one space for
 * editing. Once unfocused, they enforce MaxLength and then render the value with N-format
 * decimals, a trailing percent sign or C2 currency. The negative currency mask also sets colour,
 * weight and size. Every write to View.Text raises another Text change, so each formatter runs
 * again on its own output until the text stops changing.
 */
using System.ComponentModel;
using System.Globalization;
using System.Text;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Xamarin.CommunityToolkit.Behaviors.Internals;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed class JalvitorValidatableEntryCharactersBehavior : Xamarin.CommunityToolkit.Behaviors.Internals.BaseBehavior<InputView>
    {
        public static readonly BindableProperty MaskTypeProperty = BindableProperty.Create(nameof(MaskType), typeof(MaskType), typeof(JalvitorValidatableEntryCharactersBehavior), default(MaskType));
        public static readonly BindableProperty MinValueProperty = BindableProperty.Create(nameof(MinValue), typeof(decimal), typeof(JalvitorValidatableEntryCharactersBehavior), 0m);
        public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(decimal), typeof(JalvitorValidatableEntryCharactersBehavior), 0m);
        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int), typeof(JalvitorValidatableEntryCharactersBehavior), 0);
        public static readonly BindableProperty DecimalPlacesProperty = BindableProperty.Create(nameof(DecimalPlaces), typeof(int), typeof(JalvitorValidatableEntryCharactersBehavior), 0);
        public static readonly BindableProperty CharacterTypeProperty = BindableProperty.Create(nameof(CharacterType), typeof(CharacterType), typeof(JalvitorValidatableEntryCharactersBehavior), default(CharacterType), propertyChanged: CharacterPositionPropertyChanged);

        public MaskType MaskType { private get => (MaskType)GetValue(MaskTypeProperty); set => SetValue(MaskTypeProperty, value); }
        public decimal MinValue { private get => (decimal)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public decimal MaxValue { private get => (decimal)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
        public int MaxLength { private get => (int)GetValue(MaxLengthProperty); set => SetValue(MaxLengthProperty, value); }
        public int DecimalPlaces { private get => (int)GetValue(DecimalPlacesProperty); set => SetValue(DecimalPlacesProperty, value); }
        public CharacterType CharacterType { private get => (CharacterType)GetValue(CharacterTypeProperty); set => SetValue(CharacterTypeProperty, value); }

        public JalvitorValidatableEntryCharactersBehavior() {}

        /// <summary>
        /// Changes to Text and IsFocused drive all formatting; changes to any other property are
        /// ignored.
        /// </summary>
        protected sealed override void OnViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Text":
                    TextPropertyChanged();
                    break;

                case "IsFocused":
                    IsFocusedPropertyChanged();
                    break;
            }
        }

        /// <summary>
        /// All four listed character types take the same path. CharacterType.None, unlisted values
        /// and any change made before attach leave the text untouched.
        /// </summary>
        private static void CharacterPositionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableEntryCharactersBehavior textCharacterMask = (JalvitorValidatableEntryCharactersBehavior)bindable;

            if (textCharacterMask.View is null)
                return;

            switch (textCharacterMask.CharacterType)
            {
                case CharacterType.Alphabet:
                    textCharacterMask.CharacterTypeChanged();
                    break;
                case CharacterType.Numeric:
                    textCharacterMask.CharacterTypeChanged();
                    break;
                case CharacterType.AlphaNumeric:
                    textCharacterMask.CharacterTypeChanged();
                    break;
                case CharacterType.AlphaNumericSpecialCharacters:
                    textCharacterMask.CharacterTypeChanged();
                    break;
            }
        }

        /// <summary>
        /// Matches TextPropertyChanged except for MaskType.None, which runs SetPositions here and
        /// ApplyMaskFormat there.
        /// </summary>
        private void CharacterTypeChanged()
        {
            switch (MaskType)
            {
                case MaskType.None:
                    SetPositions();
                    break;
                case MaskType.DecimalFormat:
                    ApplyDecimalFormat(View.Text, View.IsFocused);
                    break;
                case MaskType.PercentageFormat:
                    ApplyPercentageFormat(View.Text, View.IsFocused);
                    break;
                case MaskType.CurrencyNegativeFormat:
                    ApplyDollarNegativeFormat(View.Text, View.IsFocused);
                    break;
                case MaskType.CurrencyFormat:
                    ApplyDollarFormat(View.Text, View.IsFocused);
                    break;
            }
        }

        /// <summary>
        /// Focusing strips the displayed formatting and adds one trailing space; losing focus
        /// formats exactly as a text change does.
        /// </summary>
        private void IsFocusedPropertyChanged()
        {
            if (View.IsFocused)
                View.Text = View.Text?.ReplaceUsingRegex(CharacterType, MaskType).Trim() + " ";
            else
                TextPropertyChanged();
        }

        /// <summary>
        /// Xamarin.Forms raises a property change only when the new value differs, so a formatter
        /// that returns its input unchanged ends the chain of re-entries.
        /// </summary>
        private void TextPropertyChanged()
        {
            switch (MaskType)
            {
                case MaskType.None:
                    ApplyMaskFormat(View.Text);
                    break;
                case MaskType.DecimalFormat:
                    ApplyDecimalFormat(View.Text, View.IsFocused);
                    break;
                case MaskType.PercentageFormat:
                    ApplyPercentageFormat(View.Text, View.IsFocused);
                    break;
                case MaskType.CurrencyNegativeFormat:
                    ApplyDollarNegativeFormat(View.Text, View.IsFocused);
                    break;
                case MaskType.CurrencyFormat:
                    ApplyDollarFormat(View.Text, View.IsFocused);
                    break;
            }
        }

        /// <summary>
        /// Only MaskType.None with a CharacterType set does anything. Unfocused text is stripped
        /// first, and then MaskUnmasked with '*' is applied using a stripped copy of the text.
        /// </summary>
        private void SetPositions()
        {
            switch (MaskType)
            {
                case MaskType.None:
                    if (CharacterType == CharacterType.None)
                        break;
                    if (!View.IsFocused)
                        View.Text = View.Text?.ReplaceUsingRegex(CharacterType, MaskType);
                    View.Text = View.Text?.MaskUnmasked(
                        '*',
                        new StringBuilder(View.Text.ReplaceUsingRegex(CharacterType, MaskType)).ToString());
                    break;
            }
        }

        /// <summary>
        /// Every character type returns or breaks without touching the text, so under MaskType.None
        /// typed text stays as entered on text changes.
        /// </summary>
        private void ApplyMaskFormat(string text)
        {
            switch (CharacterType)
            {
                case CharacterType.None:
                    return;
                
                case CharacterType.Alphabet:
                    break;
                
                case CharacterType.Numeric:
                    break;
                
                case CharacterType.AlphaNumeric:
                    break;
                
                case CharacterType.AlphaNumericSpecialCharacters:
                    break;
            }
        }

        private void ApplyDecimalFormat(string text, bool? isFocused)
        {
            // Null or empty text is left alone, so a cleared field is never formatted.
            if (text.IsNullOrEmpty())
                return;

            // Callers always pass View.IsFocused, so the nullable has a value here.
            if (isFocused.Value)
            {
                View.Text = text.ReplaceUsingRegex(CharacterType, MaskType).Trim() + " ";
                return;
            }

            // MaxLength defaults to 0, which applies no length limit.
            if (MaxLength > 0 && View.Text.Length > MaxLength)
            {
                // The shortened text re-enters through the Text change and is checked again before
                // any formatting.
                View.Text = View.Text.ReplaceLastCharacter(View.Text.RemoveFromEnd(1));
                return;
            }

            if (isFocused is not null && isFocused.GetValueOrDefault() is not true)
            {
                // double.TryParse uses the current culture, and unparsable text is left unchanged.
                // With DecimalPlaces 2 under en-US, "1234.5" becomes "1,234.50"; that parses back
                // to 1234.5 and formats identically, so the re-entry stops.
                if (!double.TryParse(View.Text, out double decimalValue))
                    return;
                View.Text = decimalValue.ToString($"N{DecimalPlaces}").Trim();
            }
        }

        private void ApplyPercentageFormat(string text, bool? isFocused)
        {
            if (text.IsNullOrEmpty())
                return;

            if (isFocused.Value)
            {
                View.Text = text.ReplaceUsingRegex(CharacterType, MaskType).Trim() + " ";
                return;
            }

            if (MaxLength > 0 && View.Text.Length > MaxLength)
            {
                View.Text = View.Text.ReplaceLastCharacter(View.Text.RemoveFromEnd(1));
                return;
            }

            if (isFocused is not null && isFocused.GetValueOrDefault() is not true)
            {
                string percentageValue = View.Text;
                // Appends the sign once: "15" becomes "15%", and on re-entry the text already ends
                // with "%".
                if (!percentageValue.EndsWith("%"))
                    View.Text = $"{percentageValue}%";
            }
        }

        private void ApplyDollarNegativeFormat(string text, bool? isFocused)
        {
            if (text.IsNullOrEmpty())
                return;

            if (isFocused.Value)
            {
                View.Text = text.ReplaceUsingRegex(CharacterType, MaskType).Trim() + " ";
                // Editing uses normal weight at size 36, replacing the bold size 32 that the
                // unfocused branch sets.
                View.SetValue(Entry.FontAttributesProperty, FontAttributes.None);
                View.SetValue(Entry.FontSizeProperty, 36d);
                return;
            }
            
            if (MaxLength > 0 && View.Text.Length > MaxLength)
            {
                View.Text = View.Text.ReplaceLastCharacter(View.Text.RemoveFromEnd(1));
                return;
            }

            if (isFocused is not null && isFocused.GetValueOrDefault() is not true)
            {
                // NumberStyles.Currency accepts the culture's currency symbol, group separators
                // and parenthesised negatives, so already formatted text parses back.
                if (!decimal.TryParse(text, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal dollarNegativeValue))
                    return;
                // The absolute value is shown and parentheses are removed, so the text itself
                // carries no sign; for example, "-12.5" formats as "$12.50" under en-US.
                View.Text = $"{string.Format("{0:C2}", System.Math.Abs(dollarNegativeValue)).Replace("(", "").Replace(")", "")}";
                // Zero and negative values take the first colour and positive values the second.
                View.TextColor = dollarNegativeValue <= 0 ? Color.FromHex("#C9122D") : Color.FromHex("#1E2130");
                View.SetValue(Entry.FontAttributesProperty, FontAttributes.Bold);
                View.SetValue(Entry.FontSizeProperty, 32d);
            }
        }

        private void ApplyDollarFormat(string text, bool? isFocused)
        {
            if (text.IsNullOrEmpty())
                return;
            
            if (isFocused.Value)
            {
                View.Text = text.ReplaceUsingRegex(CharacterType, MaskType).Trim() + " ";
                return;
            }
            
            if (MaxLength > 0 && View.Text.Length > MaxLength)
            {
                View.Text = View.Text.ReplaceLastCharacter(View.Text.RemoveFromEnd(1));
                return;
            }

            // There is no second focus check here. Under en-US, "1234.5" becomes "$1,234.50",
            // which parses back to the same value, so the re-entry leaves it as is.
            if (!decimal.TryParse(text, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal dollarValue))
                return;
            View.Text = $"{string.Format("{0:C2}", dollarValue)}";
        }
    }
}
