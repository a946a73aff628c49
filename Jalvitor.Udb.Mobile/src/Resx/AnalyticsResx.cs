namespace Jalvitor.Udb.Mobile.Resx
{
    /// <summary>
    /// The screen names the analytics records screen views under.
    /// </summary>
    public static class AnalyticsResx
    {
        public const string Loginscreen = "Login screen";
    }
}
