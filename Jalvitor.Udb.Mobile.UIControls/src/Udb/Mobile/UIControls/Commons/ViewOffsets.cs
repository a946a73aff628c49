using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Commons
{
    /// <summary>
    /// Scrolls a focused element into view above the keyboard.
    /// </summary>
    public sealed class ViewOffsets
    {
        /// <summary>
        /// The focused element's offset inside the scroll view that holds it, which is then scrolled there; nothing
        /// happens without a scroll view or when the element is not inside it. The view is the one whose keyboard
        /// behavior asked.
        /// </summary>
        public Task GetViewOffsets(VisualElement view, ScrollView controlParent, VisualElement focusedElement)
        {
            if (controlParent is null || focusedElement is null)
                return Task.CompletedTask;

            double y = 0;
            Element element = focusedElement;
            while (element is VisualElement visual && element != controlParent)
            {
                y += visual.Y;
                element = element.Parent;
            }

            if (element != controlParent)
                return Task.CompletedTask;

            return controlParent.ScrollToAsync(controlParent.ScrollX, y, true);
        }
    }
}
