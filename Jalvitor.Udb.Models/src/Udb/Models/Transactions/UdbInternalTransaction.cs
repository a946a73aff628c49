using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enums;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>
    /// Transaction from the bank's own accounts, extending the shared base with ledger,
    /// categorisation, merchant and check details. Parent and child rows are linked through
    /// IsParent and ChildDetails.
    /// </summary>
    public sealed class UdbInternalTransaction : UdbTransaction
    {
        /// <summary>The transaction's date, as the details screen orders by it.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DateTime TransactionDate { get => Date; set => Date = value; }
        /// <summary>The same date, as the statements filter orders an account's transactions by it.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DateTime EffectiveDate => Date;
        /// <summary>The transactions list's names: the row's id, its description, and the dispute opened on it.</summary>
        public long TransactionId { get; set; }
        /// <summary>The transaction's type, as a dispute of it reads it (TransactionTypeEnum).</summary>
        public int? TransactionTypeId { get; set; }
        public Jalvitor.Udb.Models.Transfers.DisputeTransactionResponse DisputeTransaction { get; set; }

        public int Order { get; set; }
        public bool IsParent { get; set; }
        public Int64 SequenceNumber { get; set; }
        public int BatchNumber { get; set; }
        public int EftLength { get; set; }
        /// <summary>
        /// Breakdown rows under a parent entry; null unless a caller fills it.
        /// </summary>
        public List<AccountTransactionChildDetail> ChildDetails { get; set; }
        /// <summary>
        /// Single key and value pair; the default has both members null.
        /// </summary>
        public KeyValuePair<string, string> Dispute { get; set; }
        public int OlbCategoryId { get; set; }
        public string OlbCategoryName { get; set; }
        public bool IsIncome { get; set; }
        /// <summary>
        /// Spelled as it stands; renaming changes the serialized member name.
        /// </summary>
        public Guid AggreagtedTransactionId { get; set; }
        public long YodleeTransactionId { get; set; }
        public string TransactionMatchKey { get; set; }
        public string MerchantName { get; set; }
        public string MerchantAddress { get; set; }
        public bool IsPhysical { get; set; }
        public string SimpleDescription { get; set; }
        public string OriginalDescription { get; set; }
        public string AccountNumber { get; set; }
        public string BrandDisplayName { get; set; }
        public bool IsCategorized { get; set; }
        public string SubType { get; set; }
        public string AccountName { get; set; }
        public AdminSection AccountCategory { get; set; }
        public string TransactionCode { get; set; }
        public bool HasCheck { get; set; }
        public string CheckNumber { get; set; }
        public string CheckImageId { get; set; }
        public string PendingStatus { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Balance for this row, separate from the Amount inherited from the base.
        /// </summary>
        public decimal Balance { get; set; }
        public bool IsPending { get; set; }
        public string[] EftDescArray { get; set; }
        public string AccountNickname { get; set; }
        public string CategoryToDisplay { get; set; }
        /// <summary>
        /// Separate from the inherited Date, so the two may differ.
        /// </summary>
        public DateTime PostDate { get; set; }

        /// <summary>The dispute screens' names of the transaction's values: its id, the date it posted (its date
        /// while it has none), pending or posted, and the card and client it was made with.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public long TransactionID => TransactionId;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DateTime PostingDate => PostDate == default ? Date : PostDate;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public AccountTransactionStatus? TransactionStatus => IsPending ? AccountTransactionStatus.PENDING : AccountTransactionStatus.POSTED;
        public string CardLastFourDigit { get; set; }
        public string ClientNumber { get; set; }

        /// <summary>A scheduled transfer as a row of the scheduled transfers list: its id, state, frequency and count, its two ends, its payee, and the account the list is of.</summary>
        public long ScheduledTransferId { get; set; }
        public Jalvitor.Udb.Models.Transfers.ScheduledTransferStatus ScheduledTransferStatus { get; set; }
        public string FrequencyLabel { get; set; }
        public int NumberOfPayments { get; set; }
        public int ResultsCount { get; set; }
        public Jalvitor.Udb.Models.Accounts.AccountListItem FromAccount { get; set; }
        public Jalvitor.Udb.Models.Accounts.AccountListItem ToAccount { get; set; }
        public Jalvitor.Udb.Models.Payees.Payee ToPayee { get; set; }
        public long Id { get; set; }
        public string ProductName { get; set; }
        public string ProductNickname { get; set; }
        public DateTime? PostedDateCalendar { get; set; }
        public bool IsConfirmRequiredPayee { get; set; }
        public decimal BalanceAfter { get; set; }
    }

    /// <summary>Whether a transaction has posted.</summary>
    public enum AccountTransactionStatus
    {
        PENDING,
        POSTED
    }
}
