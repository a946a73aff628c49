namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Keys of values kept in the preferences.
    /// </summary>
    public static class PreferencesConstants
    {
        public const string SelfieAccessToken = nameof(SelfieAccessToken);
        public const string AgreementCustomerId = nameof(AgreementCustomerId);
    }
}
