using System.Linq;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class MessageAttachmentsViewModel
    {
        /// <summary>
        /// The icon of an attachment's row, by the kind its file name ends with (a PDF, an image,
        /// else a document).
        /// </summary>
        private static string GetIconForType(string documentTitle)
        {
            var extension = documentTitle?.Split('.').Last().ToLowerInvariant();
            switch (extension)
            {
                case "pdf":
                    return "attachment_pdf";
                case "jpg":
                case "jpeg":
                case "png":
                case "gif":
                case "heic":
                    return "attachment_image";
                default:
                    return "attachment_document";
            }
        }
    }
}
