/*
 * WebKit web view renderer that turns on ClipsToBounds once attached to a new element, so page
 * content is not drawn outside the view's frame.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class JalvitorCustomWebView : WkWebViewRenderer
    {
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                ClipsToBounds = true;
            }
        }
    }
}
