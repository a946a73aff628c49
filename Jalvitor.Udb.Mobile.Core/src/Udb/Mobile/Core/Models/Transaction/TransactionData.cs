using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Models.Transaction
{
    /// <summary>
    /// Represent a transaction
    /// </summary>
    public sealed partial class TransactionData
    {
        public decimal Amount { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Category { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public TransactionCategory? CategoryOLB { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public DateTime Date { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Description { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public bool IsPending { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public bool IsPhysical { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Event { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? MerchantName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? MerchantAddress { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Number { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public long TransactionId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Type { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Gets a value representing the transaction category to display.
        /// Normally this should return Category, but if the latter is Pending or Processing then it
        /// should display Description instead.
        /// </summary>
        public string CategoryToDisplay
        {
            // When CategoryOLB is null this falls through to Category. The result is null when the
            // chosen source is null, despite the non-nullable return type.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.CategoryOLB?.IsPendingOrProcessing == true
                ? this.Description!
                : this.Category!;
        }

        /// <summary>
        /// Gets a value representing the transaction amount.
        /// </summary>
        public string TransactionAmount
        {
            // Formatting is pinned to the ENGLISH_US culture with two decimals, so the text does
            // not follow the device locale before ToDebitAmountString reworks it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.Amount.ToString("C2", LocalizationConstants.ENGLISH_US).ToDebitAmountString(null);
        }

        /// <summary>
        /// Gets a string representation of the transaction date.
        /// </summary>
        public string TransactionDate
        {
            // Also pinned to ENGLISH_US so the date text is the same on every device locale.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.Date.ToString(DateConstants.MDYYYY_SlashFormat, LocalizationConstants.ENGLISH_US);
        }

        /// <summary>
        /// Gets a string representation of the transaction type.
        /// </summary>
        public string TransactionType
        {
            // Throws when Type is null. Trim drops the trailing space when ToTextInfo returns an
            // empty string, leaving just "Physical" or "Online".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => string.Format(CultureInfo.CurrentCulture, format: "{0} {1}", this.IsPhysical ? "Physical" : "Online", this.Type!.ToTextInfo()).Trim();
        }
    }
}
