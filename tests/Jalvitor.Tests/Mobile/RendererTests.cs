using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using UIKit;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    public class RendererTests
    {
        [Fact]
        public void Truncated_label_shows_the_chosen_line_break_until_a_line_count_cuts_the_tail()
        {
            var label = new LabelTextTruncation { TruncateNotLetterType = LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeClip };
            var renderer = new LabelTextTruncationRenderer();

            renderer.SetElement(label);
            Assert.Equal(UILineBreakMode.Clip, renderer.Control.LineBreakMode);

            label.TruncateNotLetterType = LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeWordWrap;
            Assert.Equal(UILineBreakMode.WordWrap, renderer.Control.LineBreakMode);

            label.MaxLines = 2;
            Assert.Equal(UILineBreakMode.TailTruncation, renderer.Control.LineBreakMode);
            Assert.Equal(2, (int)renderer.Control.Lines);
        }
    }
}
