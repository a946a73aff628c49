// Stand-in for Syncfusion.XForms.EffectsView in Syncfusion.Core.XForms (not served here): only the members this app
// uses. Nothing is drawn: a tap runs the ripple at once and raises its completion.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.EffectsView
{
    public class SfEffectsView : ContentView
    {
        public SfEffectsView()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => RunRipple();
            GestureRecognizers.Add(tap);
        }

        /// <summary>Raised when the ripple that follows a touch has finished.</summary>
        public event EventHandler RippleAnimationCompleted;

        // No animation is drawn, so the ripple is over as soon as it starts.
        private void RunRipple() => RippleAnimationCompleted?.Invoke(this, EventArgs.Empty);
    }
}
