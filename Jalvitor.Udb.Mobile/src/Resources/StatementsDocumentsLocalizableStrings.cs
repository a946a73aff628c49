/*
 * Builds and caches one ResourceManager over this resource set on first access. The lone property
 * reads its same-named entry with a culture that is never set.
 */
using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The statements and documents screen's texts, read by entry name from
    /// Resources/StatementsDocumentsLocalizableStrings.resx.
    /// </summary>
    internal static class StatementsDocumentsLocalizableStrings
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.StatementsDocumentsLocalizableStrings", typeof(StatementsDocumentsLocalizableStrings).Assembly);

        /// <summary>
        /// Returns null when the store has no "NoDocumentsFoundFiltersText" entry.
        /// </summary>
        internal static string NoDocumentsFoundFiltersText => ResourceManager.GetString(nameof(NoDocumentsFoundFiltersText), resourceCulture);
    }
}
