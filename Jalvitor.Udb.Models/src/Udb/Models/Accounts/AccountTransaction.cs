/*
 * Carries one posted or pending transaction with its check, EFT, dispute, categorization, merchant
 * and owning-account details, and implements IAccountTransactionWithCategory. Its child lines sit
 * in ChildDetails as AccountTransactionChildDetail entries.
 */
using Jalvitor.Udb.Models.Accounts.Interfaces;
using Jalvitor.Udb.Models.Enums;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AccountTransaction : IAccountTransactionWithCategory
    {
        public string TransactionCode { get; set; }
        public string Description { get; set; }
        public DateTime PostedDate { get; set; }
        public bool HasCheck { get; set; }
        public string CheckNumber { get; set; }

        public string CheckImageId { get; set; }

        public string PendingStatus { get; set; }
        public string Type { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public bool IsPending { get; set; }
        public string[] EftDescArray { get; set; }
        public int EftLength { get; }
        public int Order { get; set; }
        public bool IsParent { get; set; }
        public long SequenceNumber { get; set; }
        public int BatchNumber { get; set; }

        /// <summary>
        /// Starts null, since nothing here creates the list, so readers must handle a missing list
        /// as well as an empty one.
        /// </summary>
        public List<AccountTransactionChildDetail> ChildDetails { get; set; }

        /// <summary>
        /// A public field rather than a property, so code that reads only properties skips it; by
        /// default its key and value are both null.
        /// </summary>
        public KeyValuePair<string, string> Dispute;

        public int OlbCategoryId { get; set; }
        public string OlbCategoryName { get; set; }
        public bool IsIncome { get; set; }
        public Guid AggregatedTransactionId { get; set; }
        public long YodleeTransactionId { get; set; }
        /// <summary>
        /// This string and the ones below it start as empty strings, so a new instance holds no
        /// null in them until one is assigned; the strings above have no initializer and start
        /// null.
        /// </summary>
        public string TransactionMatchKey { get; set; } = string.Empty;
        public string MerchantName { get; set; } = string.Empty;
        public string MerchantAddress { get; set; } = string.Empty;
        public bool IsPhysical { get; set; }
        public string SimpleDescription { get; set; } = string.Empty;
        public string OriginalDescription { get; set; } = string.Empty;
        public string Category { get; set; } = string.Empty;
        public string AccountNumber { get; set; } = string.Empty;
        public string BrandDisplayName { get; set; } = string.Empty;
        public bool IsCategorized { get; set; }

        public int AccountId { get; set; }
        public string SubType { get; set; } = string.Empty;
        public string AccountName { get; set; } = string.Empty;
        public AdminSection AccountCategory { get; set; }
    }
}
