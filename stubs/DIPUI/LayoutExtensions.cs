// Stand-in for DIPS.Xamarin.UI's layout extension GetVisibleViewsFromChildrens (package not served here): only the member this app calls.
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DIPS.Xamarin.UI.Extensions
{
    public static class LayoutExtensions
    {
        /// <summary>
        /// The layout's direct children that are visual elements and visible now. The list is a
        /// snapshot, so the caller may hide them while it walks it.
        /// </summary>
        public static IList<VisualElement> GetVisibleViewsFromChildrens(this Layout layout) =>
            layout.Children.OfType<VisualElement>().Where(child => child.IsVisible).ToList();
    }
}
