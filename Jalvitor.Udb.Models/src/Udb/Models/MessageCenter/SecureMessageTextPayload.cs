using System;

namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// The text of a secure message on a customer case, the payload of a MessageRequest.
    /// </summary>
    public sealed class SecureMessageTextPayload
    {
        public long? Id { get; set; }
        public long? CustomerCaseId { get; set; }
        public int? QuestionId { get; set; }
        public long? ParentId { get; set; }
        public string MessageText { get; set; }
        public DateTime? MessageSent { get; set; }
        public DateTime? UserTimestamp { get; set; }
        public string NotificationType { get; set; }
        public string AsmId { get; set; }
        public bool IsSentToAsm { get; set; }
    }
}
