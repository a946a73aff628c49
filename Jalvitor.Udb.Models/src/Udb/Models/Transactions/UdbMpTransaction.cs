using System;

namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>
    /// A managed portfolio's (goal-based account's) transaction, as its details show it; an invest
    /// transaction (UdbMpInvestTransaction) is one of them.
    /// </summary>
    public class UdbMpTransaction : UdbVerticalTransaction
    {
        public long TransactionId { get; set; }
        public int Transaction { get; set; }
        public long Reference { get; set; }
        public string MerchantName { get; set; }
        public string MerchantLocation { get; set; }
        public string MerchantCategoryCode { get; set; }
        public string MkDesc { get; set; }
        public DateTime EffectiveDate { get; set; }
        public int Interval { get; set; }
        public string TransactionType { get; set; }
        public string SourceChannel { get; set; }
        public string Time { get; set; }
        public string Status { get; set; }
        public DateTime? FundsAvailableDate { get; set; }
        public DateTime? HoldDate { get; set; }
        public string ClearedCheckNumber { get; set; }
        public string CheckNumber { get; set; }
        public string Debit { get; set; }
        public string Credit { get; set; }
    }

    /// <summary>
    /// What a transaction's source adds to it: the original amount and currency, reference, place,
    /// channel, merchant category and fee.
    /// </summary>
    public class AdditionalData
    {
        public decimal? TransactionOriginal { get; set; }
        public string OriginalCurrencyCode { get; set; }
        public long? ReferenceNumber { get; set; }
        public string TransactionLocation { get; set; }
        public string TransactionType { get; set; }
        public string SourceChannel { get; set; }
        public string MerchantCategoryCode { get; set; }
        public decimal? FeeAmount { get; set; }
    }

    /// <summary>
    /// An invest transaction's additions: the trade's price, quantity, currency and dates.
    /// </summary>
    public sealed class MpInvestDetails : AdditionalData
    {
        public decimal CurrentPrice { get; set; }
        public DateTime? CurrentPriceDate { get; set; }
        public string LocalCurrencyCode { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? SettlementDate { get; set; }
        public DateTime? TradeDate { get; set; }
        public string Sign { get; set; }
    }

    /// <summary>
    /// A row of the account activity list and one of the dashboard's recent activity: the
    /// transaction's id, description, amount and date.
    /// </summary>
    public sealed class ActivityTransaction
    {
        public long TransactionId { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
    }

    public sealed class RecentActivityItem
    {
        public long TransactionId { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
    }
}
