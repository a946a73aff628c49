using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

public static class FormattedStringExtensions
{
    extension(FormattedString)
    {
        /// <summary>
        /// The text of an HTML fragment (its tags left out) as one span.
        /// </summary>
        public static FormattedString FromHtml(string html)
            => new FormattedString { Spans = { new Span { Text = html.StripHTML() } } };
    }
}
