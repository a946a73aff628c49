using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// An icon that tells when it is tapped (an input's left and right icons).
    /// </summary>
    public sealed class TappableImage : Xamarin.Forms.Image
    {
        public TappableImage()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => Tapped?.Invoke(this, e);
            GestureRecognizers.Add(tap);
        }

        public event EventHandler Tapped;
    }
}
