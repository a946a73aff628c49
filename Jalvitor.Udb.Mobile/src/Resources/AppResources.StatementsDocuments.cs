/*
 * Exposes the statements filter screen's texts as properties whose lookup key comes from nameof,
 * so the key always equals the property's name and renaming a property changes the entry it reads.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the statements filter screen reads, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string StatementsDocumentsFilterAccounts => ResourceManager.GetString(nameof(StatementsDocumentsFilterAccounts), Culture);
        internal static string StatementsDocumentsFilterDateRange => ResourceManager.GetString(nameof(StatementsDocumentsFilterDateRange), Culture);
        internal static string StatementsDocumentsFilterStatementTypes => ResourceManager.GetString(nameof(StatementsDocumentsFilterStatementTypes), Culture);
        /// <summary>
        /// These two sort-order texts are keyed by their names exactly as written, prefix included,
        /// so they read the entries of those names and nothing ties them to the filter labels
        /// above.
        /// </summary>
        internal static string TransactionsActivityLatestFirst => ResourceManager.GetString(nameof(TransactionsActivityLatestFirst), Culture);
        internal static string TransactionsActivityOldestFirst => ResourceManager.GetString(nameof(TransactionsActivityOldestFirst), Culture);
        /// <summary>
        /// CANCEL and ActionCancel are separate keys, and lookup is case-sensitive, so CANCEL finds
        /// only an entry stored in capitals.
        /// </summary>
        internal static string CANCEL => ResourceManager.GetString(nameof(CANCEL), Culture);
        internal static string PleaseCancelOrApplyAllTheFiltersAndSortThatYouHaveSelected => ResourceManager.GetString(nameof(PleaseCancelOrApplyAllTheFiltersAndSortThatYouHaveSelected), Culture);
        internal static string ActionCancel => ResourceManager.GetString(nameof(ActionCancel), Culture);
        internal static string ActionApply => ResourceManager.GetString(nameof(ActionApply), Culture);
        internal static string NoAccountsAvailableForSelection => ResourceManager.GetString(nameof(NoAccountsAvailableForSelection), Culture);
    }
}
