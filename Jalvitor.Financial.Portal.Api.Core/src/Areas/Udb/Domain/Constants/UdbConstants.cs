using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Constants
{
    /// <summary>
    /// Holds cookie, header, claim and HTTP client names that must match what clients and other
    /// services send, plus token lifetimes in seconds.
    /// </summary>
    public static class UdbConstants
    {
        #region UDB Specific

        /// <summary>
        /// Anti forgery cookie name
        /// </summary>
        public const string AntiForgeryCookieName = "XSRF-TOKEN";

        /// <summary>
        /// Brivodor key cookie name
        /// </summary>
        public const string BrivodorKeyCookieName = "BRIVODOR-TOKEN";

        /// <summary>
        /// Facing brand cookie/header name
        /// </summary>
        public const string FACING_BRAND_HEADER_NAME = "X-FacingBrandId";

        /// <summary>
        /// Omnichannel header name
        /// </summary>
        public const string OMNICHANNEL_HEADER_NAME = "Channel";
        /// <summary>
        /// Regex ssn
        /// </summary>
        public const string RegexSSN = "^\\d{9}$";

        /// <summary>
        /// Regex Last Four Digit of ssn
        /// </summary>
        public const string RegexFourDigits = "^\\d{4}$";

        /// <summary>
        /// Security claim const
        /// </summary>
        public static readonly string UserIdClaim = "UserId";

        /// <summary>
        /// Security claim const
        /// </summary>
        public static readonly string UsernameClaim = "Username";

        /// <summary>
        /// Security claim const
        /// </summary>
        public static readonly string BrandId = "BrandId";

        /// <summary>
        /// Security claim const
        /// </summary>
        public static readonly string CifClaim = "cif";

        /// <summary>
        /// Security claim const
        /// </summary>
        public static readonly string UserSubType = "UserSubType";

        /// <summary>
        /// Client Identifier for Http Client
        /// </summary>
        public const string enrollmentHttpClientKey = "enrollment";

        /// <summary>
        /// Client Identifier for Http Client
        /// </summary>
        public const string propertiesHttpClientKey = "orbissso";

        /// <summary>
        /// Client Identifier for Http Client
        /// </summary>
        public const string interactionStudioHttpClientKey = "interactionstudio";

        /// <summary>
        /// Login Token Expiration Time 15 minutes
        /// </summary>
        public const int LogInTokenExpirationTimeOut = 900; // 15 minutes in seconds

        /// <summary>
        /// Four times LogInTokenExpirationTimeOut: 3600 = 4 × 900.
        /// </summary>
        public const int ForgotPasswordTokenTimeOut = 3600; // 60 minutes in seconds

        /// <summary>
        /// Nine digits, so it passes RegexSSN; format checks alone do not set it apart from other
        /// SSNs.
        /// </summary>
        public const string ALIEN_RESIDENT_SSN = "000000000";

        /// <summary>
        /// Must equal the cookie name Sitecore analytics writes, or lookups by this name find
        /// nothing.
        /// </summary>
        public const string SitecoreGlobalCookie = "SC_ANALYTICS_GLOBAL_COOKIE";

        /// <summary>
        /// Must equal the session cookie name ASP.NET emits.
        /// </summary>
        public const string AspNetSessionCookie = "ASP.NET_SessionId";



        /// <summary>
        /// Tokens to look for inside a User-Agent header. Chrome and Opera agents also contain
        /// "Safari", and Opera agents contain "Chrome", so test the more specific tokens first.
        /// </summary>
        public static class UserAgentIdentifiers
        {
            public static readonly String Firefox = "Firefox";
            public static readonly String Seamonkey = "Seamonkey";
            public static readonly String Chrome = "Chrome";
            public static readonly String Chromium = "Chromium";
            public static readonly String Safari = "Safari";
            /// <summary>
            /// Newer Opera agents carry "OPR"; Opera2 covers the older "Opera" token.
            /// </summary>
            public static readonly String Opera = "OPR";
            public static readonly String Opera2 = "Opera";
            /// <summary>
            /// Internet Explorer 11 sends "Trident" without "MSIE", so both tokens are needed.
            /// </summary>
            public static readonly String InternetExplorer = "Trident";
            public static readonly String InternetExplorer2 = "MSIE";
            public static readonly String Postman = "Postman";
            public static readonly String Windows = "Windows";
            public static readonly String Mac = "Mac";
            public static readonly String Linux = "Linux";
            public static readonly String WindowsPhone = "Windows Phone";
            public static readonly String iPhone = "iPhone";
            public static readonly String iPad = "iPad";
            public static readonly String Android = "Android";
        }


        #endregion


        #region Jalvitor Specific


        /// <summary>
        /// The Salesforce values below are set-only. Each sits in a static field, so one value is
        /// shared by the whole process.
        /// </summary>
        private static string salesforceAccessToken = null;


        public static string SalesforceAccessToken { get => salesforceAccessToken; set { salesforceAccessToken = value; } }

        private static string salesforceInstanceUrl = null;


        public static string SalesforceInstanceUrl { get => salesforceInstanceUrl; set { salesforceInstanceUrl = value; } }

        private static string salesforceId = null;


        public static string SalesforceId { set { salesforceId = value; } }

        private static string salesforceTokenType = null;


        public static string SalesforceTokenType { set { salesforceTokenType = value; } }

        private static string salesforceIssuedAt = null;


        public static string SalesforceIssuedAt { set { salesforceIssuedAt = value; } }

        private static string salesforceSignature = null;


        public static string SalesforceSignature { set { salesforceSignature = value; } }

        #endregion        
    }
}
