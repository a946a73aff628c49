namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// The background job's keys: the cache entries it writes and the savings group code it picks
    /// bank accounts by.
    /// </summary>
    public static class ConstantFields
    {
        public const string ACCOUNT_FUNCTION_TYPE_SAVINGS = "savings";
        public const string HOME_ACCOUNTS_PREFERENCE = nameof(HOME_ACCOUNTS_PREFERENCE);
        public const string GET_VENDORS = nameof(GET_VENDORS);
        public const string ORGANIZATION_KEY = nameof(ORGANIZATION_KEY);
        public const string GET_ALERTS = nameof(GET_ALERTS);
        public const string INTERACTION_STUDIO_REQUEST = nameof(INTERACTION_STUDIO_REQUEST);
    }

    /// <summary>The secure store's key of the signed-in session's access token.</summary>
    public static class AppConstants
    {
        public const string DecryptedAccessToken = nameof(DecryptedAccessToken);
    }
}
