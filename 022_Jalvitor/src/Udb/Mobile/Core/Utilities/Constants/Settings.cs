namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Keys and values of the app's stored settings.
    /// </summary>
    public static class Settings
    {
        public const string StatusBarState = nameof(StatusBarState);

        public const string OnlineBankingStatusBarState = "OnlineBanking";
    }
}
