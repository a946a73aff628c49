/*
 * Maps the TruncateNotLetterType of a LabelTextTruncation to the native label's line break mode.
 * The mapping is applied on attach and whenever that type, MaxLines or FormattedText changes. A
 * positive MaxLines overrides the mapped mode: the line count is set and tail truncation is
 * forced.
 */
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using System.ComponentModel;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportRenderer(typeof(LabelTextTruncation), typeof(LabelTextTruncationRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class LabelTextTruncationRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // A null or non-LabelTextTruncation new element reaches UpdateProperties as null,
            // which returns at once.
            UpdateProperties(e.NewElement as LabelTextTruncation);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == LabelTextTruncation.TruncateNotLetterTypeProperty.PropertyName
                || e.PropertyName == Label.MaxLinesProperty.PropertyName
                || e.PropertyName == Label.FormattedTextProperty.PropertyName)
            {
                // The sender is the element; a sender of any other type becomes null, and nothing
                // is updated.
                UpdateProperties(sender as LabelTextTruncation);
            }
        }

        private void UpdateProperties(LabelTextTruncation label)
        {
            if (label is null)
            {
                return;
            }

            // A value that is not listed leaves the current line break mode in place.
            switch (label.TruncateNotLetterType)
            {
                case LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeWordWrap:
                    Control.LineBreakMode = UILineBreakMode.WordWrap;
                    break;
                case LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeTailTruncation:
                    Control.LineBreakMode = UILineBreakMode.TailTruncation;
                    break;
                case LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeMiddleTruncation:
                    Control.LineBreakMode = UILineBreakMode.MiddleTruncation;
                    break;
                case LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeHeadTruncation:
                    Control.LineBreakMode = UILineBreakMode.HeadTruncation;
                    break;
                case LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeCharacterWrap:
                    Control.LineBreakMode = UILineBreakMode.CharacterWrap;
                    break;
                case LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeClip:
                    Control.LineBreakMode = UILineBreakMode.Clip;
                    break;
            }

            // For example, MaxLines 2 with CharacterWrap ends as two lines with tail truncation. A
            // MaxLines of 0 or less keeps the mapped mode and leaves the line count unchanged.
            if (label.MaxLines > 0)
            {
                Control.Lines = label.MaxLines;
                Control.LineBreakMode = UILineBreakMode.TailTruncation;
            }
        }
    }
}
