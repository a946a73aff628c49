// Stand-in for Syncfusion's iOS SfEffectsViewRenderer (package not served here): the renderer base that the app's
// effects-view renderers derive from. It keeps the element and takes the touches like any iOS renderer; it draws
// no ripple.
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

namespace Syncfusion.XForms.iOS.EffectsView
{
    public class SfEffectsViewRenderer : ViewRenderer<View, UIView>
    {
    }
}
