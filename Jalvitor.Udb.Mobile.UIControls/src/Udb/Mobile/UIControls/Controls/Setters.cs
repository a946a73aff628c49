using Xamarin.Forms;
using IOSVisualElement = Xamarin.Forms.PlatformConfiguration.iOSSpecific.VisualElement;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Sets the drop shadow of the cards and cells (iOS draws it under the element's layer).
    /// </summary>
    public static class Setters
    {
        /// <summary>
        /// A shadow's colour, offset, opacity and blur radius.
        /// </summary>
        public sealed class BoxShadow
        {
            public BoxShadow(Color color, Size offset, double opacity, double radius)
            {
                Color = color;
                Offset = offset;
                Opacity = opacity;
                Radius = radius;
            }

            public Color Color { get; }
            public Size Offset { get; }
            public double Opacity { get; }
            public double Radius { get; }
        }

        /// <summary>
        /// The cards' low, dark shadow: black, one point down, faint and short.
        /// </summary>
        public static readonly BoxShadow LowDarkShadow = new BoxShadow(Color.Black, new Size(0, 1), 0.15, 2);

        public static void SetBoxShadow(VisualElement element, BoxShadow shadow)
        {
            IOSVisualElement.SetIsShadowEnabled(element, shadow != null);
            if (shadow == null)
            {
                return;
            }

            IOSVisualElement.SetShadowColor(element, shadow.Color);
            IOSVisualElement.SetShadowOffset(element, shadow.Offset);
            IOSVisualElement.SetShadowOpacity(element, shadow.Opacity);
            IOSVisualElement.SetShadowRadius(element, shadow.Radius);
        }
    }
}
