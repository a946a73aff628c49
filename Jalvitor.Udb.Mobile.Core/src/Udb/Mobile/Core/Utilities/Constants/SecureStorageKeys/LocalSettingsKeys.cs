namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.SecureStorageKeys
{
    /// <summary>
    /// Keys of the values the app keeps in its local settings.
    /// </summary>
    public static class LocalSettingsKeys
    {
        public const string UTM_CODE = "UTM_CODE";
    }
}
