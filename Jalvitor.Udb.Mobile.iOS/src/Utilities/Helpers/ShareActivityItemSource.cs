/*
 * Wraps one share item for the activity sheet, returning the same object as the placeholder and as
 * the item for every activity, plus optional link metadata for a preview.
 */
using Foundation;
using LinkPresentation;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.Helpers
{
    public sealed partial class ShareActivityItemSource : UIActivityItemSource
    {
        private readonly NSObject item;

        private LPLinkMetadata metadata;

        /// <summary>
        /// The subject is accepted but not stored, and metadata stays null, so no link preview is
        /// offered.
        /// </summary>
        internal ShareActivityItemSource(NSObject item, NSString subject)
        {
            this.item = item;
        }

        public ShareActivityItemSource(NSObject item, NSString subject, LPLinkMetadata metadata)
        {
            this.item = item;

            this.metadata = metadata;
        }

        public override NSObject GetPlaceholderData(UIActivityViewController activityViewController) => item;

        public override NSObject GetItemForActivity(UIActivityViewController activityViewController, NSString activityType) => item;

        public override LPLinkMetadata GetLinkMetadata(UIActivityViewController activityViewController) => metadata;
    }
}
