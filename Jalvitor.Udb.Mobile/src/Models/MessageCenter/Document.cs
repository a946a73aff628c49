namespace Jalvitor.Udb.Mobile.Models.MessageCenter
{
    /// <summary>
    /// A file of a message as the attachments list holds it: its title, where it is kept, its kind,
    /// its content and its document id.
    /// </summary>
    public sealed class Document
    {
        public string DocumentTitle { get; set; }
        public string DocumentPath { get; set; }
        public string DocumentType { get; set; }
        public byte[] DocumentFile { get; set; }
        public string DocId { get; set; }
    }
}
