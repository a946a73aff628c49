/*
 * Exposes the texts for a transaction's details as properties keyed by nameof, each returning the
 * stored entry of its own name in the shared ResourceManager and Culture.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries a transaction's details read, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// Short generic keys such as Amount, Date and Status name single entries in the whole
        /// store. Any other lookup of the same name gets the same text, and no other part of this
        /// partial class can declare a second property with one of these names.
        /// </summary>
        internal static string Amount => ResourceManager.GetString(nameof(Amount), Culture);
        /// <summary>
        /// The BTN_, LBL_, TRN_ and TXT_ prefixes are part of the key. An entry must be stored
        /// under the full prefixed name, in the same case, for the property to return anything but
        /// null.
        /// </summary>
        internal static string BTN_ReportTransaction => ResourceManager.GetString(nameof(BTN_ReportTransaction), Culture);
        internal static string BTN_ViewTransactionReport => ResourceManager.GetString(nameof(BTN_ViewTransactionReport), Culture);
        internal static string CannotProcessDispute => ResourceManager.GetString(nameof(CannotProcessDispute), Culture);
        internal static string Category => ResourceManager.GetString(nameof(Category), Culture);
        /// <summary>
        /// Credit and Debit are independent entries, so one can be present while the other reads
        /// null.
        /// </summary>
        internal static string Credit => ResourceManager.GetString(nameof(Credit), Culture);
        internal static string Date => ResourceManager.GetString(nameof(Date), Culture);
        internal static string Debit => ResourceManager.GetString(nameof(Debit), Culture);
        internal static string Description => ResourceManager.GetString(nameof(Description), Culture);
        internal static string EffectiveDate => ResourceManager.GetString(nameof(EffectiveDate), Culture);
        internal static string LBL_NoTransactionsFound => ResourceManager.GetString(nameof(LBL_NoTransactionsFound), Culture);
        internal static string LBL_NoTransactionsFoundSubtitle => ResourceManager.GetString(nameof(LBL_NoTransactionsFoundSubtitle), Culture);
        internal static string MerchantName => ResourceManager.GetString(nameof(MerchantName), Culture);
        internal static string Status => ResourceManager.GetString(nameof(Status), Culture);
        internal static string TRN_HEADER_Title => ResourceManager.GetString(nameof(TRN_HEADER_Title), Culture);
        internal static string TXT_MerchantLocation => ResourceManager.GetString(nameof(TXT_MerchantLocation), Culture);
        internal static string TXT_Transaction => ResourceManager.GetString(nameof(TXT_Transaction), Culture);
    }
}
