/*
 * Two upload modes, pending or rejection, with implicit values 0 and 1.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum DeepLinkDocumentUploadMode
    {
        PendingDocumentUpload,
        RejectionDocumentUpload,
    }
}
