using System.Collections.Generic;

namespace Xamarin.Forms
{
    /// <summary>
    /// A background gradient (JalvitorShadowButton.BackgroundGradient): its colour stops, and its
    /// orientation, the start and end points as "x y,x y" in the button's unit square.
    /// </summary>
    public sealed class Gradient
    {
        public IList<GradientStop> GradientStops { get; } = new List<GradientStop>();

        public string Orientation { get; set; }
    }
}
