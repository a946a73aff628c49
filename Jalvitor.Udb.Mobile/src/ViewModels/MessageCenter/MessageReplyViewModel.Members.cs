using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;

namespace Jalvitor.Udb.Mobile.ViewModels.MessageCenter
{
    /// <summary>
    /// The reply's attachments: a file within the size allowed joins the list while the files
    /// together stay under the total allowed (sizes in megabytes).
    /// </summary>
    public sealed partial class MessageReplyViewModel
    {
        private static float SizeInMb(string fileName) => (float)new FileInfo(fileName).Length / 1024 / 1024;

        private Task<bool> TryGetCurrentFileSize(string fileName)
            => Task.FromResult(File.Exists(fileName) && SizeInMb(fileName) <= AllowedFileSize);

        private Task<bool> TotalFileSizeShouldAttachAsync()
            => Task.FromResult(MediaItems.Sum(item => item.FileSize) < MAX_IMG_FILE_SIZE);

        private Task<bool> TryAddFileToMediaList(string fileName)
        {
            if (MediaItems.Any(item => item.FilePath == fileName))
                return Task.FromResult(false);
            MediaItems.Add(new FileUpload { FileName = Path.GetFileName(fileName), FilePath = fileName, FileSize = SizeInMb(fileName) });
            return Task.FromResult(true);
        }
    }
}
