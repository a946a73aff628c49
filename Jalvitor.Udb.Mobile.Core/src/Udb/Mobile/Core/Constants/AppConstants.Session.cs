namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        /// <summary>The time a session's renewal is asked at, in UTC.</summary>
        public const string UtcDateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ";

        /// <summary>The kind of client a session's renewal is asked for: the mobile app.</summary>
        public const string MultiFormFactorWebBrowsCNST = "mobile";
    }
}
