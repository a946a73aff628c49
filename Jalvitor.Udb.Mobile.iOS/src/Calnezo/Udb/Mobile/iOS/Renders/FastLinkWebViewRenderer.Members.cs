using WebKit;

namespace Calnezo.Udb.Mobile.iOS.Renders
{
    public sealed partial class FastLinkWebViewRenderer
    {
        /// <summary>The native web view the FastLink page runs in: the renderer itself.</summary>
        private WKWebView NativeWebView => this;
    }
}
