using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Extensions
{
    public static class ElementChildExtensions
    {
        /// <summary>
        /// The element's direct child views. An empty point takes them all; any other point takes those whose
        /// bounds hold it.
        /// </summary>
        public static IEnumerable<View> GetChildElements(this VisualElement element, System.Drawing.Point point)
        {
            var children = ((IElementController)element).LogicalChildren.OfType<View>();

            return point.IsEmpty
                ? children.ToList()
                : children.Where(child => child.Bounds.Contains(point.X, point.Y)).ToList();
        }
    }
}
