using System;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// Not sealed, so it can be subclassed, unlike most models here.
    /// </summary>
    public class MessageAttachment
    {
        public string FileId { get; set; }
        public string FileName { get; set; }
        public FileExtension FileExtension { get; set; }
        /// <summary>
        /// long allows sizes past the 2 GB limit of int.
        /// </summary>
        public long FileSize { get; set; }
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// The file as a message's attachments list reads it: its document id and title (the file's
        /// id and name), the case it belongs to, the secure message it came with and its content.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string DocId { get => FileId; set => FileId = value; }
        [Newtonsoft.Json.JsonIgnore] public string DocumentTitle { get => FileName; set => FileName = value; }
        public string CaseId { get; set; }
        public string SecureMessageToken { get; set; }
        public byte[] AttachmentBytes { get; set; }
    }
}
