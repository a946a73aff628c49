using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessageCenter;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// The attachment sheet's own names: the retry of a photo whose compression failed (the photo
    /// option again) and a document's MIME type by its extension.
    /// </summary>
    public sealed partial class MessageAttachmentSheetViewModel
    {
        private Task HandleRetryCompression() => HandleSelectedAttachmentOptionAsync(AttachmentOptionEnum.Image);

        private static void MapMimeType(string extension, out string mimeType) => mimeType = FileTypeMap.MimeTypeOf(extension);
    }
}
