using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The kinds of aggregate the external borrow accounts sheet picks from (AccountAggregation's
    /// EarnBasedAccountType and AccountType), each its own name.
    /// </summary>
    public static class EarnBasedAccountType
    {
        public const string AllExternal = nameof(AllExternal);
        public const string BusinessExternal = nameof(BusinessExternal);
        public const string ConsumerExternal = nameof(ConsumerExternal);
    }

    /// <summary>
    /// A configuration row of the external borrow accounts sheet: whether it shows the corporate
    /// option, and the groups the user checked in it (all, business, consumer).
    /// </summary>
    public sealed class ExternalBorrowAccountCellContentModel
    {
        public bool IsCorporateVisible { get; set; }
        public bool IsConfiguration { get; set; }
        public bool IsAll { get; set; }
        public bool IsBusiness { get; set; }
        public bool IsConsumers { get; set; }
    }

    /// <summary>
    /// The loans of an aggregate, asked by its account and its owners' profiles.
    /// </summary>
    public sealed class BorrowAggregateRequest
    {
        public string AccountNumber { get; set; }
        public List<string> OwnerProfileIds { get; } = new List<string>();
    }

    /// <summary>
    /// The status of a loan held at another bank.
    /// </summary>
    public enum ExternalAccountStatusType
    {
        Open,
        Closed
    }

    /// <summary>
    /// A loan held at another bank: its owner's name, number and status.
    /// </summary>
    public sealed class ExternalBorrowAggregatedAccount
    {
        public string CifName { get; set; }
        public string AccountNumber { get; set; }
        public ExternalAccountStatusType AccountStatus { get; set; }
    }

    /// <summary>
    /// The loans found for an aggregate.
    /// </summary>
    public sealed class BorrowAggregate
    {
        public List<ExternalBorrowAggregatedAccount> AggregatedAccounts { get; set; } = new List<ExternalBorrowAggregatedAccount>();
    }

    /// <summary>
    /// The answer of the loans' request: whether it succeeded, and the aggregates.
    /// </summary>
    public sealed class BorrowAggregateResponse
    {
        public bool IsSuccessful { get; set; }
        public List<BorrowAggregate> Data { get; set; } = new List<BorrowAggregate>();
    }
}
