namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    /// <summary>
    /// Describes a picked or saved file by content type, name and path.
    /// </summary>
    public sealed class FileResultExtension
    {
		public string ContentType { get; set; }
		public string FileName { get; set; }
		public string FilePath { get; set; }		

		public FileResultExtension()
		{
		}

		/// <summary>
		/// The picked file as it is: its name, path and content type.
		/// </summary>
		public FileResultExtension(Xamarin.Essentials.FileResult file)
		{
			FileResult = file;
			FileName = file?.FileName;
			FilePath = file?.FullPath;
			ContentType = file?.ContentType;
		}

		public Xamarin.Essentials.FileResult FileResult { get; set; }
		public string DocumentType { get; set; }
		public string Extension { get; set; }
		public string PathName { get => FilePath; set => FilePath = value; }
	}
}
