using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Utilities
{
    /// <summary>
    /// Converts the design values the shared controls are given into the values the screen uses.
    /// </summary>
    public sealed class UIResources
    {
        public static UIResources Instance { get; } = new UIResources();

        private UIResources()
        {
        }

        /// <summary>A value in screen pixels, in the device-independent units of the layout.</summary>
        public double GetValueByPixels(double pixels) => pixels / Device.Info.ScalingFactor;
    }
}
