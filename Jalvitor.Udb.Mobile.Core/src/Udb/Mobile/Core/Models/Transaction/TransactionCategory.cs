using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Transaction
{
    /// <summary>
    /// Represents an Jalvitor transaction category.
    /// </summary>
    public sealed class TransactionCategory
    {
        // The ids of the two categories a transaction carries before it settles (no file gives
        // their values: numbered in declared order after the default id).
        public const int PendingId = 1;
        public const int ProcessingId = 2;

        /// <summary>The lists of an account's transactions a row can stand in (recent, pending, recurring).</summary>
        public static readonly TransactionCategory Recent = new TransactionCategory { Name = nameof(Recent) };
        public static readonly TransactionCategory Pending = new TransactionCategory { Id = PendingId, Name = nameof(Pending) };
        public static readonly TransactionCategory Recurring = new TransactionCategory { Name = nameof(Recurring) };

        public int Id { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>The category's id among the PFM categories, its display name and its search text.</summary>
        public int PfmCategoryId { get; set; }
        public string? NameDisplay { get; set; }
        public string? Search { get; set; }

        /// <summary>
        /// Gets the icon of an Jalvitor transaction category.
        /// </summary>
        public string Icon
        {
            // Throws when Name is null. Lowercases and turns spaces into underscores, so "Gas
            // Station" gives "gas_station". ToLower uses the current culture.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.Name!.ToLower().Replace(" ", "_");
        }

        /// <summary>
        /// Represents if the transaction category in current instance is an pending or processing.
        /// </summary>
        /// <value>
        /// <c>true</c> if the transaction category in current instance is pending or processing;
        /// otherwise, <c>false</c>.
        /// </value>
        public bool IsPendingOrProcessing
        {
            // True only for the two ids PendingId and ProcessingId; every other id counts as
            // settled.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.Id == PendingId || this.Id == ProcessingId;
        }
    }
}
