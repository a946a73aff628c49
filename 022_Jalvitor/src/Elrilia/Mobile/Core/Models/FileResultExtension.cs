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
	}
}
