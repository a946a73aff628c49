/*
 * Four resource classes, each of which builds one ResourceManager over its own embedded resource
 * set on first access and caches it in a static field. Each property looks up the entry named
 * exactly like itself through nameof. No culture is passed, so GetString resolves against the
 * current UI culture and falls back to the neutral resources.
 */
using System.Resources;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The debit card screens' texts, read by entry name from Resources/DebitCardResources.resx (null while the store has none).
    /// </summary>
    internal static class DebitCardResources
    {
        /// <summary>
        /// Null until ResourceManager is first read, after which ??= leaves it in place, so only
        /// one manager exists per class.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The base name is separate from the C# namespace: these classes sit in Core, yet the
        /// string names the Resources set. It must match the embedded resource name, or lookups
        /// throw MissingManifestResourceException instead of returning null.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.DebitCardResources", typeof(DebitCardResources).Assembly);

        /// <summary>
        /// Renaming a property changes the key it asks for, because nameof supplies the entry name.
        /// An entry missing from the store comes back as null.
        /// </summary>
        internal static string ManageDebitCardCardsLinkedTitleText => ResourceManager.GetString(nameof(ManageDebitCardCardsLinkedTitleText));
        internal static string ManageDebitCardExpireOrClosedAlertMessage => ResourceManager.GetString(nameof(ManageDebitCardExpireOrClosedAlertMessage));
        internal static string ManageDebitCardHeaderScheduleNotificationMessage => ResourceManager.GetString(nameof(ManageDebitCardHeaderScheduleNotificationMessage));
        internal static string ManageDebitCardHeadertravelscheduletxt => ResourceManager.GetString(nameof(ManageDebitCardHeadertravelscheduletxt));
        internal static string ManageDebitCardLimitsDailyLimitText => ResourceManager.GetString(nameof(ManageDebitCardLimitsDailyLimitText));
        internal static string ManageDebitCardLinkedCardsTitleText => ResourceManager.GetString(nameof(ManageDebitCardLinkedCardsTitleText));
        internal static string ManageDebitCardReplacedOrReportedLostAlertMessage => ResourceManager.GetString(nameof(ManageDebitCardReplacedOrReportedLostAlertMessage));
        /// <summary>
        /// Underscores are part of the key: the lookup asks for
        /// "ManageDebitCardScreen_ReportLostCardError" exactly.
        /// </summary>
        internal static string ManageDebitCardScreen_ReportLostCardError => ResourceManager.GetString(nameof(ManageDebitCardScreen_ReportLostCardError));
        internal static string ManageDebitCardScreen_ReportLostCardSuccessfully => ResourceManager.GetString(nameof(ManageDebitCardScreen_ReportLostCardSuccessfully));
        internal static string ManageDebitCardchoicesdailylimitsmsg => ResourceManager.GetString(nameof(ManageDebitCardchoicesdailylimitsmsg));
        internal static string ReportLostCardConfirmationButtonNoText => ResourceManager.GetString(nameof(ReportLostCardConfirmationButtonNoText));
        internal static string ReportLostCardConfirmationButtonYesText => ResourceManager.GetString(nameof(ReportLostCardConfirmationButtonYesText));
        internal static string ReportLostCardConfirmationMessageText => ResourceManager.GetString(nameof(ReportLostCardConfirmationMessageText));
    }

    /// <summary>
    /// The buttons' texts, read by entry name from Resources/ButtonResources.resx (null while the store has none).
    /// </summary>
    internal static class ButtonResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.ButtonResources", typeof(ButtonResources).Assembly);

        internal static string Continue => ResourceManager.GetString(nameof(Continue));
        /// <summary>
        /// Read the same way as Continue: it looks up the entry named "MISSING_RESOURCE_TEXT", and
        /// its value depends only on the store.
        /// </summary>
        internal static string MISSING_RESOURCE_TEXT => ResourceManager.GetString(nameof(MISSING_RESOURCE_TEXT));
    }

    /// <summary>
    /// The messages of the card screens, read by entry name from Resources/MessageResources.resx (null while the store has none).
    /// </summary>
    internal static class MessageResources
    {
        /// <summary>
        /// DialogLocalizedMessages reads its entries through this same manager, so both classes
        /// draw from MessageResources.resx.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.MessageResources", typeof(MessageResources).Assembly);

        internal static string CardClosedMsg => ResourceManager.GetString(nameof(CardClosedMsg));
    }

    /// <summary>
    /// The loading texts, read by entry name from Resources/LoadingResources.resx (null while the store has none).
    /// </summary>
    internal static class LoadingResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.LoadingResources", typeof(LoadingResources).Assembly);

        /// <summary>
        /// Uses the same one-entry pattern, looking up "Loading" under the current UI culture.
        /// </summary>
        internal static string Loading => ResourceManager.GetString(nameof(Loading));
    }
}
