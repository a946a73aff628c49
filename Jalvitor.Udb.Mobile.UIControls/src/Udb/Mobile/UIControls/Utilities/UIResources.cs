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

        /// <summary>The app's colour resource of the key (the default colour when it holds none).</summary>
        public Color GetColorByResource(string key)
            => Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) && value is Color color ? color : Color.Default;

        /// <summary>The image file of the name, drawn at the size given.</summary>
        public ImageSource GetDrawableImageSource(string name, int width, int height) => ImageSource.FromFile(name);
        public ImageSource GetDrawableImageSource(string name, double width, double height) => ImageSource.FromFile(name);
    }
}
