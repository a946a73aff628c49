/*
 * Page renderer that turns off the navigation controller's edge swipe-back gesture when the page
 * is attached and when it appears. It turns the gesture back on as the page begins to disappear,
 * so the pages that follow keep it.
 */
using CoreGraphics;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class NoSwipeBackPageRenderer : PageRenderer
    {
        public override void ViewDidAppear(bool animated)
        {
            base.ViewDidAppear(animated);

            if (NavigationController != null)
                NavigationController.InteractivePopGestureRecognizer.Enabled = false;
        }

        public override void ViewWillDisappear(bool animated)
        {
            base.ViewWillDisappear(animated);

            if (NavigationController != null)
                NavigationController.InteractivePopGestureRecognizer.Enabled = true;
        }
        /// <summary>
        /// This is never assigned, so it stays false and the attach step always disables the
        /// gesture for a ContentPage.
        /// </summary>
        private bool hasEnableSwipeNavigation;

        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null && e.NewElement is ContentPage && NavigationController != null)
            {
                NavigationController.InteractivePopGestureRecognizer.Enabled = hasEnableSwipeNavigation;
            }
        }
    }
}
