/*
 * Exercises iOS renderers and an effect directly against shared Xamarin.Forms controls. A
 * truncation label's native line-break mode follows its element's properties. A fade-out colour
 * effect must run to completion once its box becomes visible. A ripple view's command fires after
 * a touch begins and ends.
 */
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using System.Threading.Tasks;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    [Collection("Xamarin.Forms device")]
    public class RendererTests : HeadlessDeviceTests
    {
        [Fact]
        public void Truncated_label_shows_the_chosen_line_break_until_a_line_count_cuts_the_tail()
        {
            var label = new LabelTextTruncation { TruncateNotLetterType = LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeClip };
            var renderer = new LabelTextTruncationRenderer();

            // Attaching the element creates the native control and applies the chosen break mode;
            // later property changes must reach it without another SetElement call.
            renderer.SetElement(label);
            Assert.Equal(UILineBreakMode.Clip, renderer.Control.LineBreakMode);

            label.TruncateNotLetterType = LabelTextTruncation.TruncateNotLetter.TruncateNotLetterTypeWordWrap;
            Assert.Equal(UILineBreakMode.WordWrap, renderer.Control.LineBreakMode);

            // Setting a line count overrides the chosen word-wrap mode with tail truncation.
            label.MaxLines = 2;
            Assert.Equal(UILineBreakMode.TailTruncation, renderer.Control.LineBreakMode);
            Assert.Equal(2, (int)renderer.Control.Lines);
        }

        /// <summary>
        /// The fade the selection card's highlight runs when shown reaches its end and says so, so the
        /// card's reset can run.
        /// </summary>
        [Fact]
        public async Task Fade_out_colour_effect_runs_to_its_end_when_the_element_is_shown_and_tells_its_listeners()
        {
            // Registers the iOS FadeOutColorEffect under the "Jalvitor" resolution name so the
            // platform can attach it when the box's renderer is created.
            Xamarin.Forms.Internals.Registrar.RegisterEffects("Jalvitor", new[] { new ExportEffectAttribute(typeof(Jalvitor.Udb.Mobile.iOS.Effects.FadeOutColorEffect), nameof(Jalvitor.Udb.Mobile.iOS.Effects.FadeOutColorEffect)) });
            var effect = new Jalvitor.Udb.Mobile.UIControls.Effects.FadeOutColorEffect { FinalColor = Color.Black, IsBackgroundColor = true, Step = 0.25 };
            // The box starts hidden so that the fade begins only when its visibility flips below.
            var box = new BoxView { BackgroundColor = Color.White, IsVisible = false };
            box.Effects.Add(effect);
            var ended = new TaskCompletionSource<bool>();
            effect.AnimationCompleted += (s, e) => ended.TrySetResult(true);
            Platform.CreateRenderer(box);

            box.IsVisible = true;

            // Waits up to five seconds; WhenAny returns the completion task only if the animation
            // ended before the delay.
            Assert.Same(ended.Task, await Task.WhenAny(ended.Task, Task.Delay(5000)));
            Assert.Equal(1, effect.Progress);
        }

        [Fact]
        public async Task Tapped_ripple_view_runs_its_command_after_the_release()
        {
            var ran = new TaskCompletionSource<bool>();
            var ripple = new Jalvitor.Udb.Mobile.Pages.Plan.IAV.Renderers.RippleAnimationRenderer { Command = new Command(() => ran.TrySetResult(true)) };
            var renderer = new Jalvitor.Udb.Mobile.iOS.Renderers.RippleAnimationRenderer();
            renderer.SetElement(ripple);

            renderer.TouchesBegan(null, null);
            renderer.TouchesEnded(null, null);

            Assert.Same(ran.Task, await Task.WhenAny(ran.Task, Task.Delay(5000)));
        }
    }
}
