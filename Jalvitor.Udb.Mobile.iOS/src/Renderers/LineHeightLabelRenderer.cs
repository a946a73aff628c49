/*
 * Restyles a LineHeightLabel's native label as attributed text whose paragraph style comes from
 * the font's line height multiplied by the element's LineHeight. The style is applied on first
 * attach and again when LineHeight, Text or HasClickableLinks changes. Any exception is logged as
 * a warning and not rethrown, leaving the label as it was.
 */
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Foundation;
using System;
using System.ComponentModel;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportRenderer(typeof(LineHeightLabel), typeof(LineHeightLabelRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    /// <summary>
    /// Label renderer that sets a paragraph line height, colour and font across the whole text.
    /// </summary>
    public sealed class LineHeightLabelRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // Set on first attach only; later changes come through the property handler.
            if (e.OldElement == null)
                SetLineHeight();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // string.Equals here is ordinal and case-sensitive, so property names must match
            // exactly.
            if (e.PropertyName.Equals(Label.LineHeightProperty.PropertyName) ||
                e.PropertyName.Equals(Label.TextProperty.PropertyName) ||
                e.PropertyName.Equals(LineHeightLabel.HasClickableLinksProperty.PropertyName))
                SetLineHeight();
        }

        void SetLineHeight()
        {
            try
            {
                if (Element is not LineHeightLabel element) return;

                // Plain-text labels become attributed text first, so the range below covers the
                // whole text.
                if (Element.FormattedText is null)
                {
                    Control.AttributedText = new NSMutableAttributedString(Control.Text);
                }

                NSRange range = new NSRange(0, Control.AttributedText.Length);
                // Lines may range from one font line height up to LineHeight times it; for
                // example, an 18-point line with LineHeight 1.5 allows up to 27 points.
                NSMutableParagraphStyle style = new NSMutableParagraphStyle
                {
                    MinimumLineHeight = Control.Font.LineHeight,
                    MaximumLineHeight = (nfloat)(Control.Font.LineHeight * element.LineHeight),
                    LineBreakMode = UILineBreakMode.WordWrap
                };

                // These attributes cover the whole range, so black text on a clear background
                // replaces any colours already on the text, including those from formatted spans.
                UIStringAttributes attributes = new UIStringAttributes
                {
                    ForegroundColor = UIColor.Black,
                    BackgroundColor = UIColor.Clear,
                    Font = Control.Font,
                    ParagraphStyle = style
                };

                // AttributedText is read as an immutable string, so a mutable copy takes the
                // attributes and is assigned back for the label to redraw.
                var attributedText = new NSMutableAttributedString(Control.AttributedText);
                attributedText.AddAttributes(attributes, range);
                Control.AttributedText = attributedText;
            }
            catch (Exception ex) { AppConstants.Logger.WriteWarning(ex); }
        }
    }
}
