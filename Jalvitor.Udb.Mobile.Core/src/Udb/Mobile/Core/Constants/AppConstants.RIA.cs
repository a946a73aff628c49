namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        /// <summary>
        /// The routes of the RIA account's screens its tabs open: the account, its authorizations and
        /// its firm's contacts.
        /// </summary>
        public const string RIAAccountViewUri = nameof(RIAAccountViewUri);
        public const string RIAAuthorizationsViewUri = nameof(RIAAuthorizationsViewUri);
        public const string InvestRIAFirmContactsView = nameof(InvestRIAFirmContactsView);
    }
}
