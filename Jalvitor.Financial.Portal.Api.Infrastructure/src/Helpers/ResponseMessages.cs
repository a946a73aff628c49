/*
 * Holds the fixed text of identity outcomes as constants, sorted first by area (Portal, Identity)
 * and then by failure or success. Because they are const, the strings are copied into calling code
 * when it is compiled, so an edited message only appears after those callers are rebuilt.
 */
namespace Jalvitor.Financial.Portal.Api.Infrastructure
{
    /// <summary>
    /// The messages the identity operations answer and record with, and the property aliases they
    /// look up.
    /// </summary>
    public static class ResponseMessages
    {
        public static class Portal
        {
            public static class Fail
            {
                public const string AlreadyRegistered = "The user is already registered.";
                public const string IdentityNotFound = "No user identity was found.";
            }

            public static class Success
            {
                public const string RegistrationCompletedJson = "Registration completed.";
                public const string SsnDobUpdateJson = "SSN and date of birth updated.";
            }

            /// <summary>
            /// Unlike the sibling classes, these hold property alias names rather than messages, so
            /// their exact spelling matters to lookups rather than to readers.
            /// </summary>
            public static class Properties
            {
                public const string AliasCa = "CurrentAccount";
                public const string AliasHh = "Household";
            }
        }

        public static class Identity
        {
            public static class Fail
            {
                public const string UserIdentityCreationFailed = "The user identity could not be created.";
            }
        }
    }
}
