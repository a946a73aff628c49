using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    /// <summary>
    /// A full-screen page's title as its content scrolls: the font shrinks from the large title's size
    /// to the navigation bar's over the header's travel, and the title moves with it.
    /// </summary>
    public sealed class FontSizeToScrollPositionRatio
    {
        public const double LargeFontSize = 28;
        public const double MidFontSize = 17;

        /// <summary>The scroll (in points) over which the title goes from large to mid size.</summary>
        public const double HeaderTravel = 100;

        public FontSizeToScrollPositionRatio(double scrollY)
        {
            Ratio = Math.Max(0, Math.Min(1, scrollY / HeaderTravel));
        }

        /// <summary>How far the header has travelled, 0 (not scrolled) to 1 (fully collapsed).</summary>
        public double Ratio { get; }

        /// <summary>The title's font size at the scroll position.</summary>
        public double MidFontScale => LargeFontSize - (LargeFontSize - MidFontSize) * Ratio;
    }

    public static class ScrollOffsetExtensions
    {
        /// <summary>
        /// The view's offset at the scroll position: each side of the factors that is set gives its
        /// share: left the vertical travel (the scroll, up to that many points), right the horizontal
        /// travel (the header's travel divided by it), bottom the margin (the same division).
        /// </summary>
        public static double CalculateCurrentOffset(this View view, double scrollY, Thickness factors)
        {
            var travel = Math.Max(0, Math.Min(scrollY, FontSizeToScrollPositionRatio.HeaderTravel));
            var offset = 0d;
            if (factors.Left > 0)
                offset += Math.Max(0, Math.Min(scrollY, factors.Left));
            if (factors.Right > 0)
                offset += travel / factors.Right;
            if (factors.Bottom > 0)
                offset += travel / factors.Bottom;
            return offset;
        }

        /// <summary>The same offset as a margin: on the sides the factors set.</summary>
        public static Thickness CalculateCurrentOffset(this View view, double scrollY, Thickness factors, bool asMargin)
        {
            var offset = view.CalculateCurrentOffset(scrollY, factors);
            return asMargin
                ? new Thickness(factors.Left > 0 ? offset : 0, factors.Top > 0 ? offset : 0, factors.Right > 0 ? offset : 0, factors.Bottom > 0 ? offset : 0)
                : new Thickness(offset);
        }
    }
}
