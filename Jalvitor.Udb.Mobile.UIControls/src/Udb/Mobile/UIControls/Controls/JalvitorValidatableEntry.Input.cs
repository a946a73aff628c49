using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorValidatableEntry
    {
        public static readonly BindableProperty CharactersPatternProperty = BindableProperty.Create(nameof(CharactersPattern), typeof(string), typeof(JalvitorValidatableEntry));

        /// <summary>
        /// The whole-text pattern the field's text keeps to, a mask's separators (- / ( )) aside: a
        /// change that leaves the text outside it is taken back.
        /// </summary>
        public string CharactersPattern
        {
            get => (string)GetValue(CharactersPatternProperty);
            set => SetValue(CharactersPatternProperty, value);
        }

        /// <summary>Raised as the field takes or loses the focus.</summary>
        public event EventHandler<FocusEventArgs> FocusChanged;

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == IsFocusedProperty.PropertyName)
                FocusChanged?.Invoke(this, new FocusEventArgs(this, IsFocused));
            else if (propertyName == TextProperty.PropertyName && !string.IsNullOrEmpty(CharactersPattern) && !string.IsNullOrEmpty(Text)
                && !System.Text.RegularExpressions.Regex.IsMatch(System.Text.RegularExpressions.Regex.Replace(Text, "[-/()]", string.Empty), CharactersPattern))
                Text = _textBeforeChange;
        }

        protected override void OnPropertyChanging(string propertyName = null)
        {
            base.OnPropertyChanging(propertyName);

            if (propertyName == TextProperty.PropertyName)
                _textBeforeChange = Text;
        }

        string _textBeforeChange;
    }
}
