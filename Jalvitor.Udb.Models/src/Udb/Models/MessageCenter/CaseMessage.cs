/*
 * One message within a case: body, subject, date, and who wrote it, by name and by owner type.
 */
using System;

namespace Jalvitor.Udb.Models.MessageCenter
{
    public sealed class CaseMessage
    {
        public string MessageBody { get; set; }
        public string MessageSubject { get; set; }
        public DateTime MessageDate { get; set; }
        public string MessageOwner { get; set; }
        public MessageOwnerType MessageOwnerType { get; set; }
    }
}
