/*
 * Checks that the attached properties of the UIControls effects add their effect to a view's
 * Effects when set, never add a second one for further values, and remove or replace it as the
 * properties change.
 */
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Effects;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    [Collection("Xamarin.Forms device")]
    public class EffectTests : HeadlessDeviceTests
    {
        [Fact]
        public void TouchGestureState_AddsOneEffectForACommand_AndRemovesItForNull()
        {
            var view = new BoxView();

            TouchGestureStateEffect.SetPressedCommand(view, new Command(() => { }));
            TouchGestureStateEffect.SetReleasedCommand(view, new Command(() => { }));
            // Two different commands set on the same view still leave a single effect.
            Assert.Single(view.Effects.OfType<TouchGestureStateEffect>());

            // Clearing only the released command removes the whole effect, even though the pressed
            // command is still set.
            TouchGestureStateEffect.SetReleasedCommand(view, null);
            Assert.Empty(view.Effects.OfType<TouchGestureStateEffect>());
        }

        [Fact]
        public void Border_IsAddedOnceForItsValues()
        {
            var view = new BoxView();

            BorderEffect.SetBorderWidth(view, 1f);
            BorderEffect.SetBorderColor(view, Color.Red);

            // Setting width and then colour adds one effect between them, not one per property.
            Assert.Single(view.Effects.OfType<BorderEffect>());
        }

        [Fact]
        public void Tooltip_IsAddedOnceWhenTextIsFirstSet()
        {
            var view = new BoxView();

            TooltipEffect.SetText(view, "first");
            TooltipEffect.SetText(view, "second");
            TooltipEffect.SetButtonText(view, "button");

            Assert.Single(view.Effects.OfType<TooltipEffect>());
            // Setting the text again keeps the one effect, and the attached value holds the latest
            // text.
            Assert.Equal("second", TooltipEffect.GetText(view));
        }

        [Fact]
        public void SelectionHighlight_NullHighlightRemovesTheEffect()
        {
            var view = new BoxView();

            SelectionHighlightEffect.SetHighlight(view, true);
            // False does not remove the effect. Only null, set straight through HighlightProperty,
            // does.
            SelectionHighlightEffect.SetHighlight(view, false);
            Assert.Single(view.Effects.OfType<SelectionHighlightEffect>());

            view.SetValue(SelectionHighlightEffect.HighlightProperty, null);
            Assert.Empty(view.Effects.OfType<SelectionHighlightEffect>());
        }

        [Fact]
        public void RefreshViewHaptic_ReplacesItsEffectWhenRefreshingChanges()
        {
            var refreshView = new RefreshView();

            RefreshViewHapticEffect.SetActive(refreshView, true);
            var first = refreshView.Effects.OfType<RefreshViewHapticEffect>().Single();

            // Changing IsRefreshing swaps the effect for a new instance. Single fails if the old
            // one were left alongside it.
            refreshView.IsRefreshing = true;

            var second = refreshView.Effects.OfType<RefreshViewHapticEffect>().Single();
            Assert.NotSame(first, second);
        }
    }
}
