/*
 * Serves four display texts, each read from the embedded UnitResources store by an entry name
 * equal to its property name. All share one ResourceManager built on first use. This class never
 * assigns resourceCulture, so every lookup passes null and follows the current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The tiles' texts, read by entry name from UnitResources.resx (null while the store has none).
    /// </summary>
    internal static class UnitResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.UnitResources", typeof(UnitResources).Assembly);

        /// <summary>
        /// Because of nameof, renaming a property also changes the entry key it asks for, so the
        /// resx entry must be renamed with it.
        /// </summary>
        internal static string ErrorTryAgainLater => ResourceManager.GetString(nameof(ErrorTryAgainLater), resourceCulture);
        internal static string CreditScoreUnenrollSuccess => ResourceManager.GetString(nameof(CreditScoreUnenrollSuccess), resourceCulture);
        internal static string HistoryTitle => ResourceManager.GetString(nameof(HistoryTitle), resourceCulture);
        internal static string PendingTransactionWarningTransactionFormat => ResourceManager.GetString(nameof(PendingTransactionWarningTransactionFormat), resourceCulture);
    }
}
