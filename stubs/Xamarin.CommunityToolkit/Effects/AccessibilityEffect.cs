// Stand-in for Xamarin.CommunityToolkit's accessibility attached properties (package not served here): only the members this app calls.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    /// <summary>
    /// How a view shows in the accessibility tree.
    /// </summary>
    public enum AccessibilityView
    {
        Raw
    }

    /// <summary>
    /// Attached accessibility values: the view an element stands for, and how that view shows in
    /// the accessibility tree (null until set).
    /// </summary>
    public static class AccessibilityEffect
    {
        public static readonly BindableProperty ViewProperty =
            BindableProperty.CreateAttached("View", typeof(View), typeof(AccessibilityEffect), null);

        public static readonly BindableProperty AccessibilityViewProperty =
            BindableProperty.CreateAttached("AccessibilityView", typeof(AccessibilityView?), typeof(AccessibilityEffect), null);
    }
}
