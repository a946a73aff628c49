using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Animations
{
    /// <summary>
    /// Animations the list cells play on their own views.
    /// </summary>
    public static class ViewAnimationExtensions
    {
        /// <summary>
        /// Moves a colour from fromColor to toColor, handing each step to callback.
        /// </summary>
        public static Task<bool> ColorTo(this VisualElement self, Color fromColor, Color toColor, Action<Color> callback, uint length = 250, Easing easing = null)
        {
            Color Transform(double t) => Color.FromRgba(fromColor.R + t * (toColor.R - fromColor.R),
                                                        fromColor.G + t * (toColor.G - fromColor.G),
                                                        fromColor.B + t * (toColor.B - fromColor.B),
                                                        fromColor.A + t * (toColor.A - fromColor.A));

            var taskCompletionSource = new TaskCompletionSource<bool>();
            self.Animate(nameof(ColorTo), Transform, callback, 16, length, easing ?? Easing.Linear, (v, cancelled) => taskCompletionSource.SetResult(cancelled));
            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Shrinks the view to nothing, then hides it and gives it back its scale.
        /// </summary>
        public static async Task ScaleHide(this VisualElement self, uint length = 250)
        {
            await self.ScaleTo(0, length);
            self.IsVisible = false;
            self.Scale = 1;
        }
    }
}
