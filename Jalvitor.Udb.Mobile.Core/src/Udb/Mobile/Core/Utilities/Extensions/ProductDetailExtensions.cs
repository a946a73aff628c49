using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions
{
    /// <summary>
    /// The helpers the product detail screens read accounts, transactions and lists through.
    /// </summary>
    public static class ProductDetailExtensions
    {
        public static bool IsCollectionNullOrEmpty<T>(this IEnumerable<T> items) => items == null || !items.Any();

        public static bool IsCollectionNotNullOrEmpty<T>(this IEnumerable<T> items) => !items.IsCollectionNullOrEmpty();

        /// <summary>A rewards account is one whose product names rewards.</summary>
        public static bool IsRewardsAccount(this VerticalAccount account) =>
            account?.ProductType?.IndexOf("Rewards", StringComparison.OrdinalIgnoreCase) >= 0;

        public static bool IsRewardsAccount(this Account account) =>
            account?.ProductName?.IndexOf("Rewards", StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>An account whose balance is below zero.</summary>
        public static bool HasNegativeAvailableBalance(this VerticalAccount account) => account != null && account.BalanceToDisplay < 0;

        /// <summary>The details screen's fields of an aggregated account.</summary>
        public static UdbAccountDetails ToUdbAccountDetails(this Account account) => new UdbAccountDetails
        {
            ResourceId = account.ResourceId,
            AccountNumber = account.AccountNumber,
            Nickname = account.ProductName
        };

        public static CachedTransaction ToCachedTransaction(this UdbInternalTransaction transaction) =>
            new CachedTransaction { Description = transaction.Description, Amount = transaction.Amount, TransactionDate = transaction.TransactionDate };

        public static CachedAggregatedTransaction ToCachedAggregatedTransaction(this UdbAggregatedTransaction transaction) =>
            new CachedAggregatedTransaction { Description = transaction.Description, Amount = transaction.Amount, TransactionDate = transaction.TransactionDate };

        public static CachedScheduledTransfer ToCachedScheduledTransfer(this ScheduledTransfer transfer) =>
            new CachedScheduledTransfer { Description = transfer.Description, Amount = transfer.Amount, TransactionDate = transfer.TransferDate };

        /// <summary>An enum member's name in title case ("Debit"), and two texts equal in any case.</summary>
        public static string ToTitleCaseString(this Enum value) =>
            System.Globalization.CultureInfo.InvariantCulture.TextInfo.ToTitleCase(value.ToString().ToLowerInvariant());

        public static bool IsEqualIgnoreCase(this string text, string other) => string.Equals(text, other, StringComparison.OrdinalIgnoreCase);

        /// <summary>A failure that comes to nothing but its record.</summary>
        public static void HandleNullError(this Exception exception) =>
            System.Diagnostics.Debug.WriteLine(exception);

        /// <summary>A task left to run on its own: its failure is recorded.</summary>
        public static void SetConfiguration(this Task task) =>
            task.ContinueWith(t => t.Exception.HandleNullError(), TaskContinuationOptions.OnlyOnFaulted);
    }
}
