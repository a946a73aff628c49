/*
 * What to do with a document file: open it, share it or download it.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments
{
    public enum FileActionEnum
    {
        OpenFile,

        ShareFile,

        Download
    }
}
