// Stand-in for Xamarin.CommunityToolkit's TouchEffect (package not served here): only the members this app calls.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    /// <summary>
    /// Marks a view as touchable; the platform effect registered under this name gives the
    /// feedback. With no platform effect registered, attaching it changes nothing.
    /// </summary>
    public class TouchEffect : RoutingEffect
    {
        public TouchEffect() : base("Xamarin.CommunityToolkit.TouchEffect")
        {
        }
    }
}
