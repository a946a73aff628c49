/*
 * Reads the check deposit screens' texts from an embedded resource table. The ResourceManager is
 * built on first use, and each text property passes its own name to one shared lookup, so a
 * property and its resource entry must keep the same name.
 */
using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Localization.Resources
{
    /// <summary>
    /// The check deposit screens' texts, read by entry name from RemoteDeposit.resx (null while the
    /// store has none).
    /// </summary>
    internal static class RemoteDeposit
    {
        /// <summary>
        /// Null until ResourceManager is first read; the ??= below builds it once and then reuses
        /// it.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Never assigned here, so it stays null, and each lookup uses the current UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// The base name must match the embedded resource's namespace-qualified name, or lookups
        /// throw MissingManifestResourceException.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Localization.Resources.RemoteDeposit", typeof(RemoteDeposit).Assembly);

        private static string Get(string name) => ResourceManager.GetString(name, resourceCulture);

        internal static string DepositReviewSubTitle => Get(nameof(DepositReviewSubTitle));
        /// <summary>
        /// nameof gives the key, so this reads the entry named "DepositReviewSubTitle1", distinct
        /// from the entry read on the line above.
        /// </summary>
        internal static string DepositReviewSubTitle1 => Get(nameof(DepositReviewSubTitle1));
        internal static string DepositWillPostMessage => Get(nameof(DepositWillPostMessage));
        internal static string DepositInitiatedSubTitle => Get(nameof(DepositInitiatedSubTitle));
        internal static string ReceiptReferenceNumber => Get(nameof(ReceiptReferenceNumber));
        internal static string DepositInitiatedSubTitle1 => Get(nameof(DepositInitiatedSubTitle1));
        internal static string SubmitAnyway => Get(nameof(SubmitAnyway));
        internal static string SoftErrorTitle => Get(nameof(SoftErrorTitle));
        internal static string SoftErrorText1 => Get(nameof(SoftErrorText1));
        internal static string SoftErrorText2 => Get(nameof(SoftErrorText2));
        internal static string RetakeAndFix => Get(nameof(RetakeAndFix));
        internal static string HardErrorTitle => Get(nameof(HardErrorTitle));
        internal static string HardErrorText1 => Get(nameof(HardErrorText1));
        internal static string HardErrorText2 => Get(nameof(HardErrorText2));
        internal static string HardErrorButton1 => Get(nameof(HardErrorButton1));
    }
}
