using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Transfers.Enums;

namespace Jalvitor.Udb.Models.Transfers
{
    // The shapes the scheduled transfer's details screen (ScheduledTransfersDetailsViewModel) reads: a transfer's
    // parties, a series' total, a deletion's errors, a series' recurrences, a P2P transfer's and a bill payment's details.

    /// <summary>An account or payee of a scheduled transfer: its id and name.</summary>
    public sealed class ScheduledTransferParty
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A loan payment's payee: the loan, whose id is the loan account's (ID) and stands as its name.</summary>
    public sealed class ScheduledTransferPayee
    {
        public PayeeAccountId ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A payee's account id, compared with an account's ID and written as text.</summary>
    public readonly struct PayeeAccountId
    {
        readonly Guid _value;
        PayeeAccountId(Guid value) => _value = value;
        public static implicit operator Guid(PayeeAccountId id) => id._value;
        public static implicit operator string(PayeeAccountId id) => id._value.ToString();
        public static implicit operator PayeeAccountId(Guid value) => new PayeeAccountId(value);
        public override string ToString() => _value.ToString();
    }

    public sealed class ScheduledTransferDetailsSummary
    {
        public decimal totalAmount { get; set; }
    }

    public sealed class ScheduledTransferError
    {
        public string ErrorID { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>The service a transfer was made through (an EZ deposit's are not confirmed).</summary>
    public sealed class IntraBankTransferRequestContext
    {
        public string ServiceType { get; set; }
    }

    public sealed class RecurrenceResponse
    {
        public List<Recurrence> Recurrences { get; set; } = new List<Recurrence>();
    }

    public sealed class Recurrence
    {
        public string ID { get; set; }
        public string PayeeID { get; set; }
        public ScheduledTransferParty From { get; set; }
        public ScheduledTransferParty To { get; set; }
    }

    public sealed class RecurrenceTransfersResponse
    {
        public List<RecurrenceTransferResponse> recurrenceTransfers { get; set; } = new List<RecurrenceTransferResponse>();
    }

    public sealed class RecurrenceTransferResponse
    {
        public string ID { get; set; }
    }

    /// <summary>Which parts of a series' first recurrence are reset after one of its transfers is deleted.</summary>
    public sealed class ResetRecurrenceRequest
    {
        public string recurrenceID { get; set; }
        public string fromAccountID { get; set; }
        public string payeeAccountID { get; set; }
        public string toAccountID { get; set; }
        public bool resetFromDate { get; set; }
        public bool resetToDate { get; set; }
        public bool resetFrom { get; set; }
        public bool resetTo { get; set; }
    }

    public sealed class P2PTransferData
    {
        public TransferStatus Status { get; set; }
        public PersonName Recipient { get; set; }
        public P2PTransferUser User { get; set; }
        public DateTime? TransferDate { get; set; }
        public string TransferFrequency { get; set; }
        public string TransferVenue { get; set; }
    }

    public sealed class P2PTransferUser
    {
        public string AccountName { get; set; }
    }

    public sealed class PersonName
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
    }

    public sealed class ScheduledPaymentData
    {
        public ScheduledPaymentState TransferState { get; set; }
        public ScheduledPaymentPayee Payee { get; set; }
        public ScheduledPaymentAccount Account { get; set; }
        public DateTime? NextRunDate { get; set; }
        public ScheduledTransferParty Schedule { get; set; }
        public string Type { get; set; }
        public ScheduledPaymentAmount Amount { get; set; }
    }

    public sealed class ScheduledPaymentState
    {
        public TransferLifecycleStatus Status { get; set; }
        public string StatusCode { get; set; }
    }

    public sealed class ScheduledPaymentPayee
    {
        public PersonName Name { get; set; }
    }

    public sealed class ScheduledPaymentAccount
    {
        public string Nickname { get; set; }
        public string Type { get; set; }
        public string AccountNumber { get; set; }
    }

    public sealed class ScheduledPaymentAmount
    {
        public decimal TransferAmount { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Transfers.Enums
{
    /// <summary>Whether a scheduled transfer or bill payment is sent once or repeats.</summary>
    public enum BillPayFrequencyEnum
    {
        Once,
        Recurring
    }

    /// <summary>Where a scheduled transfer stands, from scheduled to sent.</summary>
    public enum TransferLifecycleStatus
    {
        SCHEDULED,
        PENDING,
        PROCESSING,
        PROCESSED,
        CANCELLED,
        FAILED
    }

    public enum TransferFrequencyEnum
    {
        Once,
        Recurring
    }

    /// <summary>The kind of an account a transfer moves money between (ICS: the insured cash sweep).</summary>
    public enum AccountTypeEnum
    {
        DDA,
        SAV,
        ICS,
        LOAN
    }
}

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>A loan account's transactions of a category between two days (the series' scheduled ones).</summary>
    public sealed class AccountTransactionRequest
    {
        public string CategoryId { get; set; }
        public System.DateTime DateStart { get; set; }
        public System.DateTime DateEnd { get; set; }
        public int MaxElements { get; set; }
    }
}
