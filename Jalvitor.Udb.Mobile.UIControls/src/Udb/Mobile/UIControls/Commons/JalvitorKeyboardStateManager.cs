using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Commons
{
    /// <summary>
    /// The keyboard state of one keyboard behavior: its group index, the element that last took focus and the
    /// scroll view that holds it. The group count and the previous-group-focus flag are shared by all behaviors.
    /// </summary>
    public sealed class JalvitorKeyboardStateManager
    {
        public static int GetKeyboardGroupCount { get; set; }

        public static bool IsPreviouslyGroupFocused { get; set; }

        public int GroupIndex { get; set; }

        public VisualElement FocusedElement { get; private set; }

        /// <summary>The nearest scroll view above the focused element; null when none holds it.</summary>
        public ScrollView ControlParent { get; private set; }

        /// <summary>Records the focused element and finds the scroll view that holds it.</summary>
        public VisualElement SetFocusedElement
        {
            set
            {
                FocusedElement = value;

                Element parent = value?.Parent;
                while (parent != null && parent is not ScrollView)
                    parent = parent.Parent;

                ControlParent = parent as ScrollView;
            }
        }
    }
}
