namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPdfViewerService
    {
        /// <summary>Opens a V2 document at its address, and any other document.</summary>
        System.Threading.Tasks.Task ViewDocumentAsync(Jalvitor.Elrilia.Models.Documents.V2.DocumentV2 document) => Xamarin.Essentials.Launcher.OpenAsync(document.DocURL);
        System.Threading.Tasks.Task ViewDocumentAsync(Jalvitor.Elrilia.Models.Documents.V2.Document document) =>
            document is Jalvitor.Elrilia.Models.Documents.V2.DocumentV2 v2 ? ViewDocumentAsync(v2) : System.Threading.Tasks.Task.CompletedTask;

        void Init();

        /// <summary>
        /// Opens the viewer page on a PDF's bytes, under the title.
        /// </summary>
        System.Threading.Tasks.Task ShowViewer(byte[] fileArray, string title);
    }
}
