using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportEffect(typeof(Jalvitor.Udb.Mobile.iOS.Effects.FadeOutColorEffect), nameof(Jalvitor.Udb.Mobile.iOS.Effects.FadeOutColorEffect))]
namespace Jalvitor.Udb.Mobile.iOS.Effects
{
    /// <summary>
    /// The platform side of the shared FadeOutColorEffect: each time the element is shown, its colour
    /// (the background when IsBackgroundColor, else its text or box colour) moves from its own towards
    /// FinalColor, Progress stepping by Step every 10 ms up to 1; then the shared effect tells its
    /// listeners that the animation ended.
    /// </summary>
    public sealed class FadeOutColorEffect : PlatformEffect
    {
        private Color? _ownColor;
        private bool _fading;

        protected override void OnAttached() => FadeIfShown();

        protected override void OnDetached()
        {
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            if (args.PropertyName == VisualElement.IsVisibleProperty.PropertyName)
                FadeIfShown();
        }

        private async void FadeIfShown()
        {
            var shared = Element.Effects.OfType<Jalvitor.Udb.Mobile.UIControls.Effects.FadeOutColorEffect>().FirstOrDefault();
            if (_fading || shared == null || shared.Step <= 0 || !(Element is VisualElement element) || !element.IsVisible)
                return;
            _fading = true;
            var property = shared.IsBackgroundColor ? VisualElement.BackgroundColorProperty : element is Label ? Label.TextColorProperty : BoxView.ColorProperty;
            var from = _ownColor ??= (Color)element.GetValue(property);
            var to = shared.FinalColor;
            while (shared.Progress < 1)
            {
                shared.Progress = Math.Min(1, shared.Progress + shared.Step);
                var amount = shared.Progress;
                element.SetValue(property, from.IsDefault || to.IsDefault
                    ? (amount < 1 ? from : to)
                    : new Color(from.R + (to.R - from.R) * amount, from.G + (to.G - from.G) * amount, from.B + (to.B - from.B) * amount, from.A + (to.A - from.A) * amount));
                await Task.Delay(10);
            }
            element.SetValue(property, from);
            _fading = false;
            shared.OnAnimationCompleted();
        }
    }
}
