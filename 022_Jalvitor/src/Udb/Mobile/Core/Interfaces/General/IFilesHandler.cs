namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IFilesHandler
    {
        /// <summary>
        /// Keeps the PDF as a file named by its title and offers it to share.
        /// </summary>
        System.Threading.Tasks.Task SaveAndPresentMenuAsync(string title, byte[] fileArray);
    }
}
