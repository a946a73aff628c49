using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Animations
{
    /// <summary>
    /// A ripple played over a view: its background flashes to RippleColor and fades back to the
    /// colour it had. BindTo starts the ripple and returns; Completed is raised when it ends.
    /// </summary>
    public sealed class RippleAnimation
    {
        const uint Length = 400;

        public Color RippleColor { get; set; } = Color.White;

        public event EventHandler Completed;

        public Task BindTo(VisualElement target)
        {
            var original = target.BackgroundColor;
            var from = RippleColor;
            var to = original == Color.Default ? Color.Transparent : original;

            target.Animate(nameof(RippleAnimation),
                           new Animation(t => target.BackgroundColor = Color.FromRgba(from.R + (to.R - from.R) * t,
                                                                                   from.G + (to.G - from.G) * t,
                                                                                   from.B + (to.B - from.B) * t,
                                                                                   from.A + (to.A - from.A) * t)),
                           length: Length,
                           finished: (v, cancelled) =>
                           {
                               target.BackgroundColor = original;
                               Completed?.Invoke(this, EventArgs.Empty);
                           });

            return Task.CompletedTask;
        }
    }
}
