/*
 * Builds file paths in the temporary and personal folders, writes byte arrays to them, and hands a
 * file to the share feature. Temporary paths are used for sharing and offline checks, and
 * personal-folder paths for saved downloads.
 */
using System.IO;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class FilesHandler : IFilesHandler
    {
        readonly IXamarinEssentialsService _xamarinEssentialsService;

        public FilesHandler(IXamarinEssentialsService xamarinEssentialsService)
        {
            _xamarinEssentialsService = xamarinEssentialsService;
        }

        /// <summary>
        /// Saves the PDF under its title in the temporary folder and opens the share menu on it.
        /// </summary>
        public Task SaveAndPresentMenuAsync(string title, byte[] fileArray)
        {
            // The title becomes the file name with .pdf appended, and any existing file is
            // overwritten before sharing.
            var filePath = Path.Combine(Path.GetTempPath(), $"{title}.pdf");
            File.WriteAllBytes(filePath, fileArray);
            return _xamarinEssentialsService.ShareFile(filePath, title);
        }

        /// <summary>
        /// The extension is appended directly, so it must include its dot: the name "A1" with
        /// ".pdf" gives A1.pdf in the temporary folder.
        /// </summary>
        public string GetRuntimePath(string name, string fileExtension)
            => Path.Combine(Path.GetTempPath(), $"{name}{fileExtension}");

        /// <summary>
        /// Returns an already completed task that holds the path in the personal folder.
        /// </summary>
        public Task<string> GetFileNameAsync(string name, string fileExtension)
            => Task.FromResult(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), $"{name}{fileExtension}"));

        /// <summary>
        /// Any existing file is overwritten.
        /// </summary>
        public Task CreateOrOverrideFile(byte[] bytes, string fileName)
            => File.WriteAllBytesAsync(fileName, bytes);
    }
}
