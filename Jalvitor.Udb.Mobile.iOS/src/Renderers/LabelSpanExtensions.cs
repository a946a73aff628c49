using System;
using System.Collections.Generic;
using Foundation;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.UIControls.Renderers
{
    /// <summary>
    /// A label's formatted text as the attributed string it shows, and a span's decorations.
    /// </summary>
    public static class LabelSpanExtensions
    {
        /// <summary>
        /// The label's spans one after another, each in its own colour and size, or the label's
        /// where the span sets none.
        /// </summary>
        public static NSAttributedString GetAttributedText(this Label label)
        {
            var text = new NSMutableAttributedString(string.Empty);
            if (label.FormattedText == null)
                return text;
            foreach (var span in label.FormattedText.Spans)
            {
                var color = span.TextColor != Color.Default ? span.TextColor : label.TextColor;
                var font = span.FontSize != -1 ? UIFont.SystemFontOfSize((nfloat)span.FontSize) : label.Font.ToUIFont();
                text.Append(new NSAttributedString(span.Text ?? string.Empty, font, color.ToUIColor()));
            }
            return text;
        }

        public static TextDecorations GetTextDecorations(this Span span) => span.TextDecorations;
    }

    /// <summary>
    /// Where a span's text stands in the text of its label.
    /// </summary>
    public static class RangeConversionUtil
    {
        /// <summary>
        /// The number of characters of the spans before the given one.
        /// </summary>
        public static int FindOffSet(IList<Span> spans, Span span)
        {
            var offset = 0;
            foreach (var item in spans)
            {
                if (item == span)
                    break;
                offset += item.Text?.Length ?? 0;
            }
            return offset;
        }

        /// <summary>
        /// The range of the span's text that starts at the offset, cut to the end of the text.
        /// </summary>
        public static NSRange ConvertCharacterRangeToNSRange(string text, string spanText, int offset)
        {
            var start = Math.Min(offset, text?.Length ?? 0);
            return new NSRange(start, Math.Min(spanText?.Length ?? 0, (text?.Length ?? 0) - start));
        }
    }
}
