using System;
using System.IO;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Xamarin.Forms;

[assembly: Dependency(typeof(FileService))]
namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Keeps files in the app's local data folder; a file saved again is overwritten.
    /// </summary>
    public sealed class FileService : IFileService
    {
        public string GetLocalFilePath(string fileName)
            => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), fileName);

        public void SaveFile(string filePath, byte[] fileArray)
            => File.WriteAllBytes(filePath, fileArray);
    }
}
