using System.Threading.Tasks;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Effects
{
    public sealed partial class SelectionHighlightEffect
    {
        /// <summary>
        /// Moves the background from fromColor to toColor in the given number of steps, 10 ms apart (straight to
        /// toColor when either is the default colour): on the native view, or on the element when onNativeView
        /// is false. When done, the shared effect tells its listeners that the element's animation ended.
        /// </summary>
        private async void ColorTransitionTo(UIView view, Color? fromColor, Color? toColor, int steps, bool onNativeView)
        {
            var from = fromColor ?? Color.Default;
            var to = toColor ?? Color.Default;
            for (var step = 1; step <= steps; step++)
            {
                var amount = (double)step / steps;
                var color = from.IsDefault || to.IsDefault
                    ? (step == steps ? to : from)
                    : new Color(from.R + (to.R - from.R) * amount, from.G + (to.G - from.G) * amount, from.B + (to.B - from.B) * amount, from.A + (to.A - from.A) * amount);
                if (onNativeView)
                    view.BackgroundColor = color.ToUIColor();
                else if (_elementView != null)
                    _elementView.BackgroundColor = color;
                if (step < steps)
                    await Task.Delay(10);
            }

            Jalvitor.Udb.Mobile.UIControls.Effects.SelectionHighlightEffect.OnAnimationCompletedAction(Element);
        }
    }
}
