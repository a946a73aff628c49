/*
 * Carries one message-centre case between screens: its identifiers, status, subject, read state,
 * latest message summary, department, messages and attachments. It also holds flags for reloading
 * and for the status page, and for a dispute case the dispute, its account and its transaction.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Messages
{
    public sealed class MessageCenterCaseParams
    {
        /// <summary>
        /// CaseId reads and writes this same value and is ignored by JSON, so the case id is
        /// serialized only under ID; the int Id further down is a separate value.
        /// </summary>
        public string ID { get; set; }
        /// <summary>The case's id, as the attachments screen names it.</summary>
        [Newtonsoft.Json.JsonIgnore] public string CaseId { get => ID; set => ID = value; }
        public string CaseNumber { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public bool HasBeenRead { get; set; }
        public string LastCaseUser { get; set; }
        public string LastCaseDate { get; set; }
        public string LastCaseMessage { get; set; }
        public bool IsLastCaseMessageLong { get; set; }
        public bool IsReload { get; set; }
        public bool IsStatusPage { get; set; }
        public int Id { get; set; }
        public string Department { get; set; }
        public System.Collections.Generic.List<MessageCenterCase> Message { get; set; }
        public System.Collections.Generic.List<Jalvitor.Udb.Models.MessageCenter.MessageAttachment> Attachments { get; set; }

        /// <summary>A dispute's case: the dispute, its account and its transaction (the transaction's details open from it).</summary>
        public Jalvitor.Udb.Models.Transfers.DisputeTransactionResponse DisputeTransaction { get; set; }
        public Jalvitor.Udb.Models.Accounts.BankAccount BankAccount { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Transaction.TransactionData Transaction { get; set; }
    }
}
