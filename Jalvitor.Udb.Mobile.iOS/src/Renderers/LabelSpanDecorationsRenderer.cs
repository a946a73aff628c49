/*
 * Label renderer that draws underline and strikethrough on formatted text spans. Whenever the
 * formatted text or a span's decorations change, it rebuilds the attributed text from the element.
 * It then lays single-line decoration, color and font attributes over each decorated span's
 * character range, working in a mutable copy that is assigned back once at the end. Attaching an
 * element runs the same path once, so the first render is decorated too.
 */
using System;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Renderers;
using CoreGraphics;
using Foundation;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
	public sealed class LabelSpanDecorationsRenderer : LabelRenderer
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null)
			{
				// Simulates a FormattedText change so decorations also apply on the first render,
				// not only after a later property change.
				OnElementPropertyChanged(e.NewElement, new System.ComponentModel.PropertyChangedEventArgs(Label.FormattedTextProperty.PropertyName));
			}
		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// Any other property, a missing element or plain unformatted text leaves the base
			// renderer's output untouched.
			if ((e.PropertyName != Label.FormattedTextProperty.PropertyName && e.PropertyName != Span.TextDecorationsProperty.PropertyName) || Element == null || Element.FormattedText == null)
			{
				return;
			}
			Control.AttributedText = Element.GetAttributedText();
			var aux = new NSMutableAttributedString(Control.AttributedText);
			Element.FormattedText.Spans.ForEach(span => {
				UIStringAttributes nSTrikethroughAttribute = null;
				UIStringAttributes nSUnderlineAttribute = null;
				var defaultFont = Element?.Font.ToUIFont();
				if (span.GetTextDecorations() != TextDecorations.None)
				{
					// RangeConversionUtil maps the span's text to an NSRange in the label's
					// displayed text, using an offset computed from the span list and this span.
					NSRange Rang = RangeConversionUtil.ConvertCharacterRangeToNSRange(Control.Text, span.Text, RangeConversionUtil.FindOffSet(Element.FormattedText.Spans, span));
					if (span.GetTextDecorations().HasFlag(TextDecorations.Strikethrough))
					{
						// A span with the default color takes the label's color. A font size of -1
						// falls back to the label font; any other size uses the system font, so a
						// span of size 18 gets the 18-point system font.
						nSTrikethroughAttribute = new UIStringAttributes
						{
							StrikethroughStyle = NSUnderlineStyle.Single,
							ForegroundColor = span.TextColor != Color.Default ? span.TextColor.ToUIColor() : Element?.TextColor.ToUIColor(),
							StrikethroughColor = span.TextColor != Color.Default ? span.TextColor.ToUIColor() : Element?.TextColor.ToUIColor(),
							Font = (span.FontSize != -1) ? UIFont.SystemFontOfSize((nfloat)span.FontSize) : defaultFont
						};
						aux?.AddAttributes(nSTrikethroughAttribute, Rang);
					}
					// A span with both flags gets both attribute sets on the same range; the
					// second one writes the same color and font again.
					if (span.GetTextDecorations().HasFlag(TextDecorations.Underline))
					{
						nSUnderlineAttribute = new UIStringAttributes
						{
							UnderlineStyle = NSUnderlineStyle.Single,
							ForegroundColor = span.TextColor != Color.Default ? span.TextColor.ToUIColor() : Element?.TextColor.ToUIColor(),
							UnderlineColor = span.TextColor != Color.Default ? span.TextColor.ToUIColor() : Element?.TextColor.ToUIColor(),
							Font = (span.FontSize != -1) ? UIFont.SystemFontOfSize((nfloat)span.FontSize) : defaultFont
						};
						aux?.AddAttributes(nSUnderlineAttribute, Rang);
					}
				}
			});
			Control.AttributedText = aux;
		}
	}
}
