using System.Globalization;
using CoreGraphics;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public static class StringPointExtensions
    {
        /// <summary>A point written "x y" (a gradient's start or end, Xamarin.Forms.Gradient.Orientation); null when it is not one.</summary>
        public static CGPoint? ToCgPoint(this string text)
        {
            var parts = text?.Trim().Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
            if (parts is not { Length: 2 }
                || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var y))
                return null;
            return new CGPoint(x, y);
        }
    }
}
