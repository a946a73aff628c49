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
    }
}
