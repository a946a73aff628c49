namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPdfViewerService
    {
        void Init();

        /// <summary>
        /// Opens the viewer page on a PDF's bytes, under the title.
        /// </summary>
        System.Threading.Tasks.Task ShowViewer(byte[] fileArray, string title);
    }
}
