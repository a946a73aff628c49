using System.Collections.Generic;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// A full case with its thread and files.
    /// </summary>
    public sealed class MessageDetailResponse
    {
        public string Id { get; set; }
        public string CaseNumber { get; set; }
        public string Subject { get; set; }
        public string Status { get; set; }
        public List<MessageAttachment> Attachments { get; set; }
        /// <summary>
        /// The thread; each entry is a CaseMessage.
        /// </summary>
        public List<CaseMessage> Messages { get; set; }
        public Origin Origin { get; set; }
    }
}
