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

        /// <summary>The case's id in the message centre (its Id) and the number of the transaction a dispute's case is about.</summary>
        [Newtonsoft.Json.JsonIgnore] public string MessageCenterCaseId => Id;
        public long TransactionNumber { get; set; }

        /// <summary>A case handed on as the message centre's list of cases: the detail of its first case.</summary>
        public static implicit operator MessageDetailResponse(List<Jalvitor.Udb.Mobile.Core.Models.Messages.MessageCenterCase> cases)
            => cases == null || cases.Count == 0 ? null : new MessageDetailResponse
            {
                Id = cases[0].CaseId,
                CaseNumber = cases[0].Id.ToString(),
                Subject = cases[0].Subject,
                Status = cases[0].Status,
                Messages = cases[0].Messages,
                Attachments = cases[0].Attachments
            };
    }
}
