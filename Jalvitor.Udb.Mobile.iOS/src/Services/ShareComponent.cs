/*
 * Presents the system share sheet for a message, a link, or both. The link's metadata is loaded
 * first so the sheet can preview it, then the sheet is shown on the topmost view controller.
 */
using System;
using LinkPresentation;
using Foundation;
using UIKit;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.iOS.Utilities.Helpers;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed partial class ShareComponent : IShareComponent
    {
        public ShareComponent()
        {

        }

        async Task shareUrl(String message, String subject, String url)
        {
            LPMetadataProvider provider = new LPMetadataProvider();

            var items = new List<NSObject>();

            // An empty url adds no link item; a null url or message throws, because only Length is
            // checked.
            if (url.Length > 0)
            {
                // The metadata is fetched from the network before the sheet appears, so a slow or
                // failed fetch delays or faults the returned task.
                LPLinkMetadata metadata = await provider.LoadMetadataAsync(new NSUrl(url));

                items.Add(new ShareActivityItemSource(new NSUrl(url), (NSString)subject, metadata));
            }

            if (message.Length > 0)
            {
                items.Add(new ShareActivityItemSource(new NSString(message), (NSString)subject));
            }

            // The link item comes before the text item; if both are empty the sheet gets no items.
            var activityController = new UIActivityViewController(items.ToArray(), null);

            var viewController = GetVisibleViewController();

            // With no key window the sheet is not shown, and the task still completes.
            if (viewController != null)
            {
                viewController.PresentViewController(activityController, animated: true, null);
            }
        }

        public Task Share(string message, string subject, string url = "") => shareUrl(message, subject, url);

        /// <summary>
        /// The controller on top: the key window's root, then whatever it presents.
        /// </summary>
        private static UIViewController GetVisibleViewController()
        {
            var controller = UIApplication.SharedApplication.KeyWindow?.RootViewController;

            while (controller?.PresentedViewController != null)
            {
                controller = controller.PresentedViewController;
            }

            return controller;
        }
    }
}
