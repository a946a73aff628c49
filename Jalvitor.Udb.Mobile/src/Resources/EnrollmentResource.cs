/*
 * Builds one ResourceManager over the EnrollmentResource set on first use and caches it. Each
 * property reads the entry that bears its own name.
 */
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The enrollment's texts, read by entry name from EnrollmentResource.resx (null while the store has none).
    /// </summary>
    internal static class EnrollmentResource
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.EnrollmentResource", typeof(EnrollmentResource).Assembly);

        /// <summary>
        /// Prefixes such as hn_ and dt_ are part of the key. For example, dt_OK asks the store for
        /// "dt_OK".
        /// </summary>
        internal static string hn_PortfolioLeaveWithoutSaving => ResourceManager.GetString(nameof(hn_PortfolioLeaveWithoutSaving));
        internal static string hn_PortfolioExitingThisPage => ResourceManager.GetString(nameof(hn_PortfolioExitingThisPage));
        internal static string dt_Exit => ResourceManager.GetString(nameof(dt_Exit));
        internal static string dt_OK => ResourceManager.GetString(nameof(dt_OK));
        internal static string dt_Cancel => ResourceManager.GetString(nameof(dt_Cancel));
    }
}
