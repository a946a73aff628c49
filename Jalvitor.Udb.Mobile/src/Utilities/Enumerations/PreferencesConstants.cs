namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Keys of values kept in the preferences.
    /// </summary>
    public static class PreferencesConstants
    {
        public const string SelfieAccessToken = nameof(SelfieAccessToken);
        public const string AgreementCustomerId = nameof(AgreementCustomerId);
        /// <summary>The name of the account whose scheduled transfers are listed.</summary>
        public const string AccountDisplayName = nameof(AccountDisplayName);
        /// <summary>The password reset's user, e-mail, last answer (as JSON) and whether it reuses an earlier code.</summary>
        public const string Username = nameof(Username);
        public const string ForgotPasswordEmail = nameof(ForgotPasswordEmail);
        public const string AuthenticationRequest = nameof(AuthenticationRequest);
        public const string RedoReset = nameof(RedoReset);
    }
}
