using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>The large input's colours by their use.</summary>
    public static class ColorStyleConstants
    {
        public static readonly Color Accent = Color.FromHex("#0B5FA5");
        public static readonly Color Error = Color.Red;
        public static readonly Color White = Color.White;
        public static readonly Color ErrorLight = Color.FromHex("#FDECEA");
    }

    /// <summary>The large input's text sizes and colours.</summary>
    public static class JalvitorFontStyle
    {
        public const double ButtonFontSize = 16;
        public static readonly Color DarkColor = Color.FromHex("#212121");
        public static readonly Color GreyColor = Color.Gray;
        public static readonly Color ErrorColor = Color.Red;
    }

    /// <summary>
    /// The large input's error icon: the element named ErrorIcon shows the image that its error
    /// state sets through ErrorIconSource.
    /// </summary>
    public static class ImageStyleConstants
    {
        public const string ErrorIcon = nameof(ErrorIcon);
        public const string AlertCircle = "alert_circle.png";

        public static readonly BindableProperty ErrorIconSourceProperty = BindableProperty.CreateAttached("ErrorIconSource", typeof(string), typeof(ImageStyleConstants), null,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                if (bindable is Xamarin.Forms.Image image)
                    image.Source = (string)newValue;
            });
    }

    /// <summary>
    /// The floating label of an input: up and smaller over a filled field, back in the field when
    /// it is empty.
    /// </summary>
    public static class JalvitorStyleHelper
    {
        public const int EntryHeight = 56;

        public static void AnimateFloatingElement(View input, Label floatingElement)
        {
            var entry = (input as JalvitorValidatableLargeInput)?.FindByName<Entry>("InputField");
            if (entry is null || string.IsNullOrEmpty(entry.Text))
            {
                AnimateEmptyElement(input, floatingElement);
                return;
            }

            floatingElement.TranslationY = -EntryHeight / 4.0;
            floatingElement.Scale = 0.8;
        }

        public static void AnimateEmptyElement(View input, Label floatingElement)
        {
            floatingElement.TranslationY = 0;
            floatingElement.Scale = 1;
        }
    }

    /// <summary>The placeholder label's look (an iOS effect; the stand-in host draws none).</summary>
    public sealed class PlaceholderLabelEffect : RoutingEffect
    {
        public PlaceholderLabelEffect() : base("Jalvitor.PlaceholderLabelEffect") { }
    }

    /// <summary>
    /// Keeps the field's text in its colour: the dark colour while the field takes it, grey while
    /// it is switched off.
    /// </summary>
    public sealed class TextColorBehavior : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry entry)
        {
            base.OnAttachedTo(entry);
            entry.PropertyChanged += OnEntryPropertyChanged;
            Apply(entry);
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.PropertyChanged -= OnEntryPropertyChanged;
            base.OnDetachingFrom(entry);
        }

        static void OnEntryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
                Apply((Entry)sender);
        }

        static void Apply(Entry entry)
        {
            entry.TextColor = entry.IsEnabled ? JalvitorFontStyle.DarkColor : JalvitorFontStyle.GreyColor;
        }
    }

    /// <summary>
    /// Cuts the field's text at its maximum length. The error flag and message are the control's,
    /// handed in as it is made.
    /// </summary>
    public sealed class MaxLengthBehavior : Behavior<Entry>
    {
        public MaxLengthBehavior(int maxLength, bool maxLengthError, string maxLengthErrorMessage)
        {
            MaxLength = maxLength;
            MaxLengthError = maxLengthError;
            MaxLengthErrorMessage = maxLengthErrorMessage;
        }

        public int MaxLength { get; }
        public bool MaxLengthError { get; }
        public string MaxLengthErrorMessage { get; }

        protected override void OnAttachedTo(Entry entry)
        {
            base.OnAttachedTo(entry);
            entry.TextChanged += OnTextChanged;
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.TextChanged -= OnTextChanged;
            base.OnDetachingFrom(entry);
        }

        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (MaxLength > 0 && e.NewTextValue?.Length > MaxLength)
                ((Entry)sender).Text = e.NewTextValue.Substring(0, MaxLength);
        }
    }

    /// <summary>
    /// The field's minimum length, with the control's error flag and message handed in as it is
    /// made.
    /// </summary>
    public sealed class MinLengthBehavior : Behavior<Entry>
    {
        public MinLengthBehavior(int minLength, bool minLengthError, string minLengthErrorMessage)
        {
            MinLength = minLength;
            MinLengthError = minLengthError;
            MinLengthErrorMessage = minLengthErrorMessage;
        }

        public int MinLength { get; }
        public bool MinLengthError { get; }
        public string MinLengthErrorMessage { get; }
    }
}
