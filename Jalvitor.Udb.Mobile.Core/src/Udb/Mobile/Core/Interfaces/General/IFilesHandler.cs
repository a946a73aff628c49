namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IFilesHandler
    {
        /// <summary>
        /// Keeps the PDF as a file named by its title and offers it to share.
        /// </summary>
        System.Threading.Tasks.Task SaveAndPresentMenuAsync(string title, byte[] fileArray);

        /// <summary>
        /// The path of a passing copy of the file, named by its name and extension.
        /// </summary>
        string GetRuntimePath(string name, string fileExtension);

        /// <summary>
        /// The full name a downloaded file is kept under in the app's documents.
        /// </summary>
        System.Threading.Tasks.Task<string> GetFileNameAsync(string name, string fileExtension);

        /// <summary>
        /// Writes the bytes to the file, replacing what it held.
        /// </summary>
        System.Threading.Tasks.Task CreateOrOverrideFile(byte[] bytes, string fileName);
    }
}
