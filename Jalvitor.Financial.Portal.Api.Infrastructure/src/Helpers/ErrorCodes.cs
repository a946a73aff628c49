/*
 * Supplies the reason codes that refused identity requests report, as constants grouped under Udb.
 * Because nameof makes each value the constant's own identifier, renaming a constant also changes
 * the code that callers receive.
 */
namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    /// <summary>
    /// The reasons an unauthorized answer gives, each spelled as its name.
    /// </summary>
    public static class ErrorCodes
    {
        public static class Udb
        {
            public const string USERNAME_NOT_ALLOWED_EXISTING_UDB_USERS = nameof(USERNAME_NOT_ALLOWED_EXISTING_UDB_USERS);
            public const string REGISTERED_USER_NOT_ALLOWED = nameof(REGISTERED_USER_NOT_ALLOWED);
            public const string USER_NOT_FOUND = nameof(USER_NOT_FOUND);
            public const string USERNAME_AND_PASSWORD_INVALID = nameof(USERNAME_AND_PASSWORD_INVALID);
            public const string INVALID_USERNAME = nameof(INVALID_USERNAME);
            /// <summary>
            /// BRAND_INVALID and INVALID_BRAND are separate strings, so a check against one does
            /// not match the other.
            /// </summary>
            public const string BRAND_INVALID = nameof(BRAND_INVALID);
            public const string INVALID_BRAND = nameof(INVALID_BRAND);
        }
    }
}
