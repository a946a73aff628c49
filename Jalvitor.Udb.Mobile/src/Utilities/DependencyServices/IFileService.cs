namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    /// <summary>
    /// Keeps files in the app's own storage (the platform's, through DependencyService).
    /// </summary>
    public interface IFileService
    {
        string GetLocalFilePath(string fileName);

        void SaveFile(string filePath, byte[] fileArray);
    }
}
