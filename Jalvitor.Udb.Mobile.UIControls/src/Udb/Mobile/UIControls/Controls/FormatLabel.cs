/*
 * A label that turns each '|' inside its words into a space before showing the text. The
 * write-only Text setter, the static TextChanged callback and the OnPropertyChanged override each
 * run the same split-and-replace loop. The first two run it on a new value. The override runs it
 * on base.Text after BindingContext, IsLoaded or Text change. The result is always written back
 * through SetAndFormatText to base.Text. Writing it back raises a Text change again, but that pass
 * finds no '|' and assigns the same text, and Xamarin.Forms raises no change for an equal value,
 * so the cycle ends. For example, "Pay|now today" is shown as "Pay now today".
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class FormatLabel : Label
    {
        // Names of the properties whose change makes the text be formatted again.
        private const string IsLoadedPropertyName = "IsLoaded";
        private static readonly string TextPropertyName = TextProperty.PropertyName;

        /// <summary>
        /// The new keyword hides Label.Text with a write-only setter. Code that sets Text through
        /// the Label type skips this setter, and OnPropertyChanged formats that text afterwards.
        /// </summary>
        public new string Text
        {
            set => SetAndFormatText(text: value);
        }
        
        public int MaxCharacterLineNumber
        {
            set
            {
                // An empty text or a limit of 0 clears the text. Otherwise the text is cut to at
                // most value characters, so "Account" with 4 becomes "Acco". A negative limit
                // makes Substring throw ArgumentOutOfRangeException.
                if (!string.IsNullOrEmpty(base.Text) && value != default)
                {
                    // The cut text is assigned through the formatting setter, so any '|' left in
                    // it becomes a space.
                    Text = base.Text.Length > value ? base.Text.Substring(0, value) : base.Text;
                }
                else
                {
                    this.Text = null;
                }
            }
        }

        public FormatLabel()
        {
        }

        public void SetAndFormatText(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                // String.Replace swaps every occurrence of the word, including inside other words.
                // A repeated word is therefore handled on its first match, and later matches find
                // nothing to change.
                var words = text.Split(' ');
                foreach (var word in words)
                {
                    if (word.Contains("|"))
                    {
                        var replaceSpecialChar = word.ToString().Replace("|", " ");
                        text = text.Replace(word, replaceSpecialChar);
                    }
                }
            }

            base.Text = text;
        }

        static void TextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Null or empty text on either side, or an unchanged value, is skipped. A first-time
            // value, whose old value is null, is never formatted here.
            if (oldValue != null && newValue != null)
            {
                if (string.IsNullOrEmpty(oldValue.ToString()) || string.IsNullOrEmpty(newValue.ToString()))
                {
                    return;
                }

                if (!oldValue.ToString().Equals(newValue.ToString()))
                {
                    var text = newValue.ToString();

                    if (text != null && !string.IsNullOrEmpty(text))
                    {
                        var words = text.Split(' ');
                        foreach (var word in words)
                        {
                            if (word.Contains("|"))
                            {
                                var replaceSpecialChar = word.ToString().Replace("|", " ");
                                text = text.Replace(word, replaceSpecialChar);
                            }
                        }
                    }

                    (bindable as FormatLabel).Text = text;
                }
            }
        }

        protected override sealed void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // BindingContext and IsLoaded are watched as well as Text, so text bound in before or
            // during loading is formatted too.
            if (propertyName == nameof(BindingContext)
                || propertyName == IsLoadedPropertyName
                || propertyName == TextPropertyName)
            {
                var text = base.Text;

                if (text != null && !string.IsNullOrEmpty(text))
                {
                    var words = text.Split(' ');
                    foreach (var word in words)
                    {
                        if (word.Contains("|"))
                        {
                            var replaceSpecialChar = word.ToString().Replace("|", " ");
                            text = text.Replace(word, replaceSpecialChar);
                        }
                    }
                }

                // This goes through the write-only Text setter, which writes base.Text and
                // re-enters this method. That second pass sees no '|' and stops the cycle.
                Text = text;
            }
        }
    }
}
