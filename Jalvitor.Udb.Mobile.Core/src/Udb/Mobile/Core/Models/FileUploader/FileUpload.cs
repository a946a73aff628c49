namespace Jalvitor.Udb.Mobile.Core.Models.FileUploader
{
    public sealed class FileUpload
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public byte[] FileByte { get; set; }
        /// <summary>
        /// The size is stored as a float.
        /// </summary>
        public float FileSize { get; set; }
        public string FullFilePath { get; set; }
        public string ContentType { get; set; }
        /// <summary>
        /// The name the file is shown under: its file name.
        /// </summary>
        public string DisplayName => FileName;

        /// <summary>The file as the dispute screens read it: its name, its place on the device, and its
        /// content as a form file (its bytes, else the file's).</summary>
        public string Name => FileName;
        public string Path => FullFilePath;
        public string FilePath { get => FullFilePath; set => FullFilePath = value; }

        public FileUpload()
        {
        }

        /// <summary>
        /// A file the picker copied to the app's cache (its CACHE folder), with its size in megabytes.
        /// </summary>
        public FileUpload(string fileName)
        {
            FileName = fileName;
            FullFilePath = System.IO.Path.Combine(Xamarin.Essentials.FileSystem.CacheDirectory, "CACHE", fileName);
            FileSize = System.IO.File.Exists(FullFilePath) ? new System.IO.FileInfo(FullFilePath).Length / 1024f / 1024f : 0;
        }

        /// <summary>Whether the files together, or this file alone, are over the size allowed.</summary>
        public bool IsUploadSizeExceeded { get; set; }
        public bool IsFileSizeExceeded { get; set; }
        [Newtonsoft.Json.JsonIgnore] public System.Func<Microsoft.AspNetCore.Http.IFormFile> GetFileStream => () =>
        {
            var bytes = FileByte ?? System.IO.File.ReadAllBytes(FullFilePath);
            return new Microsoft.AspNetCore.Http.FormFile(new System.IO.MemoryStream(bytes), 0, bytes.Length, nameof(FileUpload), FileName)
            {
                Headers = new Microsoft.AspNetCore.Http.HeaderDictionary(),
                ContentType = ContentType
            };
        };
    }
}
