namespace Jalvitor.FinancialPortal.Client.Core.Helper
{
    public static class AuthenticationConstants
    {
        /// <summary>
        /// The application segment of the security routes (udb/security/users/{username}/{app}/...).
        /// </summary>
        public const string ApplicationName = "Udb";
    }
}
