using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.FileUploader
{
    /// <summary>
    /// The files a flow uploads, with the flow they belong to.
    /// </summary>
    public sealed class FileUploadModel
    {
        public ObservableCollection<FileUpload> File { get; set; }
        public FlowTypeFile FlowType { get; set; }
    }

    /// <summary>
    /// The flows that upload files.
    /// </summary>
    public enum FlowTypeFile
    {
        TransferExternalLinked
    }
}
