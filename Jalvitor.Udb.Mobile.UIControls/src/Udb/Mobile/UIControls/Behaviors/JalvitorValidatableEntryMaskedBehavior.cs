/*
 * Rewrites an InputView's text through the Mask extension, using MaskFormat and UnMaskedCharacter,
 * whenever the text changes. MaskType.None masks the text directly and also re-masks when
 * MaskFormat or UnMaskedCharacter changes. The typed masks first reduce the text to digits plus
 * that format's separators. For Ssn, Ein and Itin with IsPassword set, a format with its leading
 * characters cut off is used unless the stripped text equals the full format. Turning IsPassword
 * on re-applies the mask.
 */
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.Pages.Plan.Details;
using Xamarin.CommunityToolkit.Behaviors.Internals;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed class JalvitorValidatableEntryMaskedBehavior : Xamarin.CommunityToolkit.Behaviors.Internals.BaseBehavior<InputView>
    {
        public static readonly BindableProperty MaskFormatProperty = BindableProperty.Create(nameof(MaskFormat), typeof(string), typeof(JalvitorValidatableEntryMaskedBehavior), propertyChanged: MaskFormatPropertyChanged);
        public static readonly BindableProperty UnMaskedCharacterProperty = BindableProperty.Create(nameof(UnMaskedCharacter), typeof(char), typeof(JalvitorValidatableEntryMaskedBehavior), default(char), propertyChanged: UnMaskedCharacterPropertyChanged);
        public static readonly BindableProperty MaskTypeProperty = BindableProperty.Create(nameof(MaskType), typeof(MaskType), typeof(JalvitorValidatableEntryMaskedBehavior), default(MaskType));
        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(JalvitorValidatableEntryMaskedBehavior), false, propertyChanged: IsPasswordPropertyChanged);

        public string MaskFormat { private get => (string)GetValue(MaskFormatProperty); set => SetValue(MaskFormatProperty, value); }
        public char UnMaskedCharacter { private get => (char)GetValue(UnMaskedCharacterProperty); set => SetValue(UnMaskedCharacterProperty, value); }
        public MaskType MaskType { private get => (MaskType)GetValue(MaskTypeProperty); set => SetValue(MaskTypeProperty, value); }
        public bool IsPassword { private get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }
        
        public JalvitorValidatableEntryMaskedBehavior() {}
        
        protected sealed override void OnViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each write to View.Text below raises another Text change; the chain stops once the
            // masked text equals what is already shown.
            if(e.PropertyName == "Text")
                TextPropertyChanged();
        }

        private static void MaskFormatPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableEntryMaskedBehavior textMask = (JalvitorValidatableEntryMaskedBehavior)bindable;
            if (textMask.View is null)
                return;
            textMask.MaskFormatChanged();
        }

        private static void UnMaskedCharacterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableEntryMaskedBehavior textMask = (JalvitorValidatableEntryMaskedBehavior)bindable;

            if (textMask.View is null)
                return;

            // Only MaskType.None re-masks here, and that branch ignores its argument and reads
            // View.Text.
            if (textMask.MaskType == MaskType.None)
                textMask.ApplyMaskFormat(textMask.MaskFormat);
        }

        /// <summary>
        /// MaskType values not listed here leave the text unchanged.
        /// </summary>
        private void TextPropertyChanged()
        {
            switch (MaskType)
            {
                case MaskType.None:
                    SetPositions();
                    break;
                
                case MaskType.Date:
                    ApplyMaskFormat(View.Text);
                    break;

                case MaskType.Phone:
                    ApplyMaskFormat(View.Text);
                    break;

                case MaskType.Zip:
                    ApplyMaskFormat(View.Text);
                    break;

                case MaskType.Ssn:
                    ApplyMaskFormat(View.Text);
                    break;

                case MaskType.Ein:
                    ApplyMaskFormat(View.Text);
                    break;

                case MaskType.Itin:
                    ApplyMaskFormat(View.Text);
                    break;
                
                case MaskType.PaymentCard:
                    ApplyMaskFormat(View.Text);
                    break;
            }
        }

        /// <summary>
        /// Gives the same result as the MaskType.None branch of ApplyMaskFormat.
        /// </summary>
        private void SetPositions()
        {
            switch (MaskType)
            {
                case MaskType.None:
                    View.Text = View.Text.Mask(UnMaskedCharacter, MaskFormat);
                    break;
            }
        }

        /// <summary>
        /// MaskFormat changes re-mask only under MaskType.None; the typed masks pick up the new
        /// format on the next text change.
        /// </summary>
        private void MaskFormatChanged()
        {
            switch (MaskType)
            {
                case MaskType.None:
                    ApplyMaskFormat(View.Text);
                    break;
            }
        }
        
        private void ApplyMaskFormat(string text)
        {
            switch (MaskType)
            {
                case MaskType.None:
                    View.Text = View.Text.Mask(UnMaskedCharacter, MaskFormat);
                    break;
                
                case MaskType.Date:
                    // Each character array lists the format's own characters, kept with the digits
                    // while anything else typed is dropped, so the mask is not applied twice. Each
                    // mask is worked out aside and set once: a set made while the text's change is
                    // handled is applied after it, so a second step would read the old text.
                    char[] dateCharacters = { "/".ToCharArray()[0] };
                    text = View.Text.NumericWithCustomCharacterRemoval(dateCharacters);
                    text = text.Mask(UnMaskedCharacter, MaskFormat);
                    View.Text = text.TrimEnd(0);
                    break;
                
                case MaskType.Phone:
                    // Unlike the other typed masks, phone output is not passed through TrimEnd(0).
                    char[] phoneCharacters = { "(".ToCharArray()[0], ")".ToCharArray()[0], "-".ToCharArray()[0], " ".ToCharArray()[0] };
                    text = View.Text.NumericWithCustomCharacterRemoval(phoneCharacters);
                    View.Text = text.Mask(UnMaskedCharacter, MaskFormat);
                    break;
                
                case MaskType.Zip:
                    char[] zipCharacters = { "-".ToCharArray()[0], " ".ToCharArray()[0] };
                    text = View.Text.NumericWithCustomCharacterRemoval(zipCharacters);
                    text = text.Mask(UnMaskedCharacter, MaskFormat);
                    View.Text = text.TrimEnd(0);
                    break;
                
                case MaskType.Ssn:
                    char[] ssnCharacters = { "-".ToCharArray()[0], " ".ToCharArray()[0] };
                    text = View.Text.NumericWithCustomCharacterRemoval(ssnCharacters);
                    // With IsPassword, the format loses its first four characters unless the
                    // stripped text equals MaskFormat. A MaskFormat shorter than four characters
                    // makes the range throw ArgumentOutOfRangeException, and a null one throws
                    // NullReferenceException.
                    text = text.Mask(UnMaskedCharacter, IsPassword ? text.IsEqual(MaskFormat) ? MaskFormat : MaskFormat[4..] : MaskFormat);
                    View.Text = text.TrimEnd(0);
                    break;
                
                case MaskType.Ein:
                    char[] einCharacters = { "-".ToCharArray()[0], " ".ToCharArray()[0] };
                    text = View.Text.NumericWithCustomCharacterRemoval(einCharacters);
                    // Same rule as Ssn, but the format loses its first three characters.
                    text = text.Mask(UnMaskedCharacter, IsPassword ? text.IsEqual(MaskFormat) ? MaskFormat : MaskFormat[3..] : MaskFormat);
                    View.Text = text.TrimEnd(0);
                    break;
                
                case MaskType.Itin:
                    char[] itinCharacters = { "-".ToCharArray()[0], " ".ToCharArray()[0] };
                    text = View.Text.NumericWithCustomCharacterRemoval(itinCharacters);
                    // Same rule and the same four-character cut as Ssn.
                    text = text.Mask(UnMaskedCharacter, IsPassword ? text.IsEqual(MaskFormat) ? MaskFormat : MaskFormat[4..] : MaskFormat);
                    View.Text = text.TrimEnd(0);
                    break;
                
                case MaskType.PaymentCard:
                    // Only spaces are kept alongside the digits.
                    char[] paymentCardCharacters = { " ".ToCharArray()[0], " ".ToCharArray()[0] };
                    text = View.Text.NumericWithCustomCharacterRemoval(paymentCardCharacters);
                    text = text.Mask(UnMaskedCharacter, MaskFormat);
                    View.Text = text.TrimEnd(0);
                    break;
            }
        }
        
        private static void IsPasswordPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableEntryMaskedBehavior textMask = (JalvitorValidatableEntryMaskedBehavior)bindable;

            if (textMask.View is null)
                return;
            
            // Reformats only when IsPassword turns on for these three types; turning it off leaves
            // the text as is until the next text change.
            switch (textMask.MaskType)
            {
                case MaskType.Ssn when textMask.IsPassword:
                case MaskType.Ein when textMask.IsPassword:
                case MaskType.Itin when textMask.IsPassword:
                    textMask.ApplyMaskFormat(textMask.View.Text);
                    break;
            }
        }
    }
}
