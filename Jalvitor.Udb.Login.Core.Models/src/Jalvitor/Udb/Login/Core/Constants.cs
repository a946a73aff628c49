/*
 * Shared constants for the login service: a brand header and anti-forgery cookie name, token
 * lifetimes in seconds, an SSN pattern, claim names, property-bag keys and user-agent substrings
 * for spotting browsers and operating systems.
 */
namespace Jalvitor.Udb.Login.Core
{
    public static class Constants
    {
        public const string FACING_BRAND_HEADER_NAME = "X-FacingBrandId";
        public const string ANTIFORGERY_COOKIE_NAME = "XSRF-TOKEN";
        /// <summary>
        /// 600 seconds is ten minutes, for both the sign-in flow and the email-update token below.
        /// </summary>
        public const int SignInFlowTokenExpirationSeconds = 600;
        public const int RegistrationValidateFlowUpdateEmailTokenExpirationSeconds = 600;
        /// <summary>
        /// Anchored at both ends, so 123456789 matches while 123-45-6789 or a ten-digit string does
        /// not.
        /// </summary>
        public const string RegexSSN = "^\\d{9}$";
        /// <summary>
        /// These are static readonly rather than const because each value comes from a method call
        /// at type initialization.
        /// </summary>
        public static readonly string
UserIdClaim = Extensions.TypeHelper.GetPropertyName((Udb.Core.Models.Claims c) => c.UserId),
UsernameClaim = Extensions.TypeHelper.GetPropertyName((Udb.Core.Models.Claims c) => c.Username),
BrandId = Extensions.TypeHelper.GetPropertyName((Udb.Core.Models.Claims c) => c.BrandId),
CifClaim = Extensions.TypeHelper.GetPropertyName((Udb.Core.Models.Claims c) => c.CIF),
UserSubType = Extensions.TypeHelper.GetPropertyName((Udb.Core.Models.Claims c) => c.UserSubType);
        public const int ForgotPasswordTokenTimeout = 3600; //60 minutes

        public static class PropertyBag
        {
            public const string REGISTRATION_TOKEN = "RegistrationToken";
            public const string CHALLENGE_TOKEN = "ChallengeToken";
        }

        public static class UserAgentIdentifiers
        {
            // Browsers
            public const string FIREFOX = "Firefox/";
            /// <summary>
            /// SeaMonkey user agents also contain Firefox/, so a FIREFOX check that runs first
            /// would claim them.
            /// </summary>
            public const string SEAMONKEY = "Seamonkey/";
            /// <summary>
            /// Chrome user agents also contain Safari/, and Opera's OPR/ ones also contain Chrome/,
            /// so the more specific marker has to be tested first.
            /// </summary>
            public const string CHROME = "Chrome/";
            public const string CHROMIUN = "Chromium/";
            public const string SAFARI = "Safari/";
            public const string OPERA = "Opera/";
            public const string OPERA2 = "OPR/";
            /// <summary>
            /// Older Internet Explorer reports ; MSIE, while version 11 reports only Trident/, so
            /// both markers are needed.
            /// </summary>
            public const string INTERNET_EXPLORER = "; MSIE";
            public const string INTERNET_EXPLORER2 = "Trident/";
            public const string POSTMAN = "PostmanRuntime/";

            // OS's
            public const string WINDOWS = "Windows NT";
            public const string MAC = "Mac OS";
            public const string LINUX = "Linux";
            public const string WINDOWS_PHONE = "Windows Phone";
            /// <summary>
            /// iPhone and iPad user agents also contain Mac OS X, so these must be checked before
            /// MAC.
            /// </summary>
            public const string IPHONE = "iPhone";
            public const string IPAD = "iPad";
            public const string ANDROID = "Android"; //note, android must be checked before linux in our identification algorithm...because android user agents include "Linux"
        }
    }
}
