/*
 * Summarises one message-centre thread for listing: ids, subject and summary, two dates, a read
 * flag, source and type enums, and a case number.
 */
using System;
using Jalvitor.Udb.Models.MessageCenter.Enums;

namespace Jalvitor.Udb.Models.MessageCenter
{
    public sealed class Message
    {
        public string Id { get; set; }
        public string Subject { get; set; }
        public string Summary { get; set; }
        public DateTime LastActivityDate { get; set; }
        /// <summary>
        /// This status is free text, unlike MessageStatus, which is an enum.
        /// </summary>
        public string Status { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool HasBeenRead { get; set; }
        public MessageSource MessageSource { get; set; }
        public MessageType MessageType { get; set; }
        public string CaseNumber { get; set; }
        /// <summary>
        /// Whether the app is still sending the thread's last message.
        /// </summary>
        public Jalvitor.Udb.Models.Enums.MessageStatusEnum MessageStatus { get; set; }
    }
}
