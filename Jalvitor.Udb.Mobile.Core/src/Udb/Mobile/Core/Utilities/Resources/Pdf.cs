namespace Jalvitor.Udb.Mobile.Core.Utilities.Resources
{
    /// <summary>
    /// The PDF file type: the extension a PDF document's file name ends with.
    /// </summary>
    public static class Pdf
    {
        public const string FileExtension = ".pdf";
    }
}
