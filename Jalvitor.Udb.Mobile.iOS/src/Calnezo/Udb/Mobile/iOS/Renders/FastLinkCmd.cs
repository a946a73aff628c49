using Foundation;
using Jalvitor.Udb.Mobile.Models.FastLink;
using WebKit;

namespace Calnezo.Udb.Mobile.iOS.Renders
{
    /// <summary>
    /// The FastLink page's commands once a link goes on (an institution's sign-in completed, the
    /// link's success, a changed user name cleaned up): the bank's forgot-user-name page opened over
    /// the link (FastLinkWebViewRenderer.SfViewController) is closed, so the FastLink page shows again.
    /// </summary>
    public static class FastLinkCmd
    {
        public static void HandleCommand(WKWebView webView, FastLinkResponse response, WKUserContentController userController, NSMutableUrlRequest request)
        {
            var safari = FastLinkWebViewRenderer.SfViewController;
            if (safari?.PresentingViewController == null)
                return;
            safari.DismissViewController(true, null);
            FastLinkWebViewRenderer.SfViewController = null;
        }
    }
}
