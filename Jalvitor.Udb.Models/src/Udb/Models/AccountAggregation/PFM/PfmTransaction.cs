/*
 * Holds one transaction's amount, descriptions, merchant, category, account and pending or
 * categorized flags. Amount, the original and merchant descriptions, category, date and the
 * account's number, id and name can be read from outside. The other values have private getters,
 * so callers can set them but not read them.
 */
using System;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public partial class PfmTransaction
    {
        public decimal Amount { get; set; }
        public long TransactionId { private get; set; }
        public string OriginalDescription { get; set; }
        /// <summary>The merchant's name as shown.</summary>
        public string PrettyMerchantName { get; set; }
        public string SimpleDescription { private get; set; }
        public string Category { get; set; }
        public string OlbCategoryName { private get; set; }
        public int OlbCategoryId { private get; set; }
        public DateTime Date { get; set; }
        public bool IsIncome { private get; set; }
        public string MerchantName { private get; set; }
        public string MerchantAddress { private get; set; }
        public bool IsPhysical { private get; set; }
        public string AccountNumber { get; set; }
        public string BankName { private get; set; }
        public bool IsPending { private get; set; }
        public bool IsCategorized { private get; set; }
        public UdbAccountSource Source { private get; set; }
        public long AccountId { get; set; }
        public string Type { private get; set; }
        public string AccountName { get; set; }
        public UdbAdminSection AccountCategory { private get; set; }
        /// <summary>
        /// DisplayName is get-only, so it can be assigned only in a constructor or initializer of
        /// this class.
        /// </summary>
        public string DisplayName { get; }
    }
}
