// Stand-in for Xamarin.CommunityToolkit's RippleView (package not served here): only the members this app calls.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    /// <summary>
    /// A view that plays a ripple over its content when touched; the app only tells it apart from
    /// other senders and reads its binding context.
    /// </summary>
    public class RippleView : ContentView
    {
    }
}
