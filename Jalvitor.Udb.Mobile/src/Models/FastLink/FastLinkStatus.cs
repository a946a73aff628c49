/*
 * Holds status codes as string constants in one static class. Because they are const, each value
 * is copied into the code that reads it when that code is compiled, so a changed value only
 * reaches callers in other assemblies after they are rebuilt.
 */
namespace Jalvitor.Udb.Mobile.Models.FastLink
{
    public static class FastLinkStatus
    {
        public const string IncorrectCredentials = "INCORRECT_CREDENTIALS";
        /// <summary>
        /// The value carries an ADDL_ prefix that the name lacks, so match on the value and not on
        /// the name.
        /// </summary>
        public const string AuthenticationRequired = "ADDL_AUTHENTICATION_REQUIRED";
        public const string InvalidInfoProvided = "INVALID_ADDL_INFO_PROVIDED";
        public const string UserActionNeeded = "USER_ACTION_NEEDED_AT_SITE";
        public const string DataNotAvailable = "DATA_NOT_AVAILABLE";
        public const string AccountLocked = "ACCOUNT_LOCKED";
        public const string CredentialsUpdate = "CREDENTIALS_UPDATE_NEEDED";
        public const string TechError = "TECH_ERROR";
        public const string SiteUnavailabel = "SITE_UNAVAILABLE";
        public const string SiteBlocking = "SITE_BLOCKING_ERROR";
        public const string SiteNotSupported = "SITE_NOT_SUPPORTED";
        public const string SessionInvalidated = "SITE_SESSION_INVALIDATED";
        public const string RequestTimeOut = "REQUEST_TIME_OUT";
        public const string DataRetrievalFailed = "DATA_RETRIEVAL_FAILED";
    }


}
