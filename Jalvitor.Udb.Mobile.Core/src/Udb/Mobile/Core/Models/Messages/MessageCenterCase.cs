using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.MessageCenter;

namespace Jalvitor.Udb.Mobile.Core.Models.Messages
{
    /// <summary>
    /// A thread's case as the back end answers it: its number (the id the reply goes to), subject,
    /// status, messages and attachments; a screen takes it as the case's params.
    /// </summary>
    public sealed class MessageCenterCase
    {
        public int Id { get; set; }
        public string CaseId { get; set; }
        public string Subject { get; set; }
        public string Status { get; set; }
        public List<CaseMessage> Messages { get; set; } = new List<CaseMessage>();
        public List<MessageAttachment> Attachments { get; set; } = new List<MessageAttachment>();

        public static MessageCenterCase From(MessageDetailResponse response) => response == null ? null : new MessageCenterCase
        {
            Id = int.TryParse(response.CaseNumber, out var number) ? number : 0,
            CaseId = response.Id,
            Subject = response.Subject,
            Status = response.Status,
            Messages = response.Messages ?? new List<CaseMessage>(),
            Attachments = response.Attachments ?? new List<MessageAttachment>(),
        };

        public static implicit operator MessageCenterCaseParams(MessageCenterCase messageCenterCase) => messageCenterCase == null ? null : new MessageCenterCaseParams
        {
            Id = messageCenterCase.Id,
            ID = messageCenterCase.CaseId,
            CaseNumber = messageCenterCase.Id.ToString(),
            Subject = messageCenterCase.Subject,
            Status = messageCenterCase.Status,
            Message = new List<MessageCenterCase> { messageCenterCase },
            Attachments = messageCenterCase.Attachments,
            LastCaseMessage = messageCenterCase.Messages.LastOrDefault()?.MessageBody,
        };
    }

    /// <summary>
    /// The cases of a thread, as read again from the back end.
    /// </summary>
    public sealed class MessageCenterCaseWrapper
    {
        public List<MessageCenterCase> MessageCenterCases { get; set; } = new List<MessageCenterCase>();
        public List<MessageCenterCase> Cases => MessageCenterCases;
    }
}
