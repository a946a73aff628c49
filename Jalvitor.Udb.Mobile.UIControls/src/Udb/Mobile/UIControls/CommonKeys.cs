using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The device's screen as the shared controls size themselves from it.
    /// </summary>
    public static class CommonKeys
    {
        /// <summary>
        /// Whether the device is held in landscape.
        /// </summary>
        public static bool IsLandScape => Device.Info.CurrentOrientation.IsLandscape();

        /// <summary>
        /// The screen's size in device-independent units, its longer side as the width in landscape
        /// and as the height in portrait.
        /// </summary>
        public static Size GetScreenDimensions(DeviceOrientation orientation)
        {
            var size = Device.Info.ScaledScreenSize;
            var longer = System.Math.Max(size.Width, size.Height);
            var shorter = System.Math.Min(size.Width, size.Height);
            return orientation.IsLandscape() ? new Size(longer, shorter) : new Size(shorter, longer);
        }
    }
}
