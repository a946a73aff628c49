/*
 * Declares string constants whose value, through nameof, is the constant's own name, so renaming a
 * constant also changes the string it carries. The three classes are partial, so each adds to
 * members declared with the other analytics names. The global alias lets every file of the project
 * reach TrackingProperties as TrackingPropertyNames without a using of its own.
 */
global using TrackingPropertyNames = Jalvitor.Udb.Mobile.Core.Helpers.TrackingProperties;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The names the external accounts sheet tracks its taps under, the entries of its texts and the
    /// screens it opens (no value is given anywhere, so each is its own name).
    /// </summary>
    public static partial class TrackingName
    {
        /// <summary>
        /// Each value follows the name: renaming Reconnect to Relink makes its value "Relink".
        /// </summary>
        public const string ExtAccountsManagePage = nameof(ExtAccountsManagePage);
        public const string ExtConnectionErrors = nameof(ExtConnectionErrors);
        public const string ExtErrorDetail = nameof(ExtErrorDetail);
        public const string ExternalAccountsAddAnotherAccount = nameof(ExternalAccountsAddAnotherAccount);
        public const string ExternalAccountsContinueASAP = nameof(ExternalAccountsContinueASAP);
        public const string ExternalAccountsDeleteAccounts = nameof(ExternalAccountsDeleteAccounts);
        public const string PendingAccount = nameof(PendingAccount);
        public const string Reconnect = nameof(Reconnect);
    }

    public static partial class TrackingProperties
    {
        /// <summary>
        /// Because of the global alias above, a constant added here is reachable under
        /// TrackingProperties and under TrackingPropertyNames alike.
        /// </summary>
        public const string AccountAlias = nameof(AccountAlias);
        public const string AddDate = nameof(AddDate);
        public const string BankName = nameof(BankName);
        public const string ConnectionStatus = nameof(ConnectionStatus);
        public const string ConnectionType = nameof(ConnectionType);
        public const string InstitutionAttempted = nameof(InstitutionAttempted);
        public const string IsAgg = nameof(IsAgg);
        public const string Page = nameof(Page);
    }

    public static partial class LocalizationKeys
    {
        /// <summary>
        /// Used as lookup keys, these must match an entry name exactly, case included.
        /// </summary>
        public const string ExternalAccReconnectDescription = nameof(ExternalAccReconnectDescription);
        public const string ExternalAccReconnectOAuthDescription = nameof(ExternalAccReconnectOAuthDescription);
        public const string ReconnectSelfLinkedExternalAccount = nameof(ReconnectSelfLinkedExternalAccount);
    }
}
