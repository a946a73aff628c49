/*
 * Serves the verification screens' titles and messages for success, failure, attempt limits and
 * invalid amounts. Every property goes through Get, which asks one lazily built ResourceManager
 * for the entry named like the property. A name with no entry yields null. resourceCulture stays
 * null here, so lookups follow the current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The external account verification's texts, read by entry name from
    /// VerifyExternalAccountViewResource.resx (null while the store has none).
    /// </summary>
    internal static class VerifyExternalAccountViewResource
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Built on the first read and kept in resourceMan for later reads. The base name must
        /// match the embedded resource's full name, or lookups throw
        /// MissingManifestResourceException.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.VerifyExternalAccountViewResource", typeof(VerifyExternalAccountViewResource).Assembly);

        private static string Get(string name) => ResourceManager.GetString(name, resourceCulture);

        internal static string AccountVerifiedText => Get(nameof(AccountVerifiedText));
        /// <summary>
        /// The key is the property name exactly as spelled, so the resx entry must carry the same
        /// spelling.
        /// </summary>
        internal static string AcutualServerMessage => Get(nameof(AcutualServerMessage));
        internal static string OkayText => Get(nameof(OkayText));
        internal static string FailedVerifyingAccountMessage => Get(nameof(FailedVerifyingAccountMessage));
        internal static string FailedToVerifyAccountTitle => Get(nameof(FailedToVerifyAccountTitle));
        internal static string TooManyFailedAttemptsText => Get(nameof(TooManyFailedAttemptsText));
        internal static string MaximumUsedAttemptsMessage => Get(nameof(MaximumUsedAttemptsMessage));
        internal static string MaximumUsedAttemptsTitle => Get(nameof(MaximumUsedAttemptsTitle));
        internal static string MaximumAttemptsExceededText => Get(nameof(MaximumAttemptsExceededText));
        internal static string ReachedMaximumAttemptsMessage => Get(nameof(ReachedMaximumAttemptsMessage));
        internal static string ReachedMaximumAttemptsTitle => Get(nameof(ReachedMaximumAttemptsTitle));
        internal static string MaxAttemptsFailureTitle => Get(nameof(MaxAttemptsFailureTitle));
        internal static string EnterValidAmountMessage => Get(nameof(EnterValidAmountMessage));
        internal static string InvalidTitle => Get(nameof(InvalidTitle));
    }
}
