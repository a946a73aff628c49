/*
 * Drives two iOS renderers directly on the headless device, without a page. A touch-down on the
 * long-press image renderer's control makes the element's long-press command repeat until
 * touch-up. The line-height label renderer gives its text a paragraph style whose maximum line
 * height is the font's line height times the element's LineHeight. Each test builds the element,
 * sets it on a new renderer and reads the native control the renderer made.
 */
using System.Threading;
using Foundation;
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using UIKit;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    [Collection("Xamarin.Forms device")]
    public class HoldAndLineHeightRendererTests : HeadlessDeviceTests
    {
        [Fact]
        public void Held_button_repeats_its_command_until_the_touch_ends_then_runs_the_remove_command()
        {
            // The repeat count is raised with Interlocked and read with Volatile.Read, because the
            // test reads it while the command may still be firing.
            int repeats = 0, removed = 0;
            var button = new ImageLongPress
            {
                LongPressCommand = new Command(() => Interlocked.Increment(ref repeats)),
                RemoveLongPressCommand = new Command(() => removed++),
                PressDuration = 10
            };
            var renderer = new ImageLongPressRenderer();
            renderer.SetElement(button);

            renderer.Control.SendActionForControlEvents(UIControlEvent.TouchDown);
            // Waits up to ten seconds for at least two repeats, so the release comes while
            // repeating is under way.
            SpinWait.SpinUntil(() => Volatile.Read(ref repeats) > 1, 10000);
            renderer.Control.SendActionForControlEvents(UIControlEvent.TouchUpInside);
            int afterRelease = Volatile.Read(ref repeats);
            Thread.Sleep(100);

            Assert.True(afterRelease > 0);
            // One repeat already in flight may still land after release, so during the 100 ms
            // pause the count may grow by at most one.
            Assert.InRange(Volatile.Read(ref repeats), afterRelease, afterRelease + 1);
            Assert.Equal(1, removed);
        }

        [Fact]
        public void Line_height_label_text_gets_the_element_line_height_and_follows_its_change()
        {
            var label = new LineHeightLabel { Text = "Two\nlines", LineHeight = 1.5 };
            var renderer = new LineHeightLabelRenderer();

            renderer.SetElement(label);
            double MaxLineHeight() => new UIStringAttributes(renderer.Control.AttributedText.GetAttributes(0, out _)).ParagraphStyle.MaximumLineHeight;
            // Compared to three decimal places; a font line height of 20 would give 30 at
            // LineHeight 1.5.
            Assert.Equal(renderer.Control.Font.LineHeight * 1.5, MaxLineHeight(), 3);

            label.LineHeight = 2;
            Assert.Equal(renderer.Control.Font.LineHeight * 2, MaxLineHeight(), 3);

            // New text must still carry the current 2x maximum line height.
            label.Text = "Other\ntext";
            Assert.Equal(renderer.Control.Font.LineHeight * 2, MaxLineHeight(), 3);
        }
    }
}
