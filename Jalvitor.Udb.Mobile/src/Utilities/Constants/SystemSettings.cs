namespace CA.Mobile.Library.ConfigurationSettings
{
    /// <summary>
    /// The app's system settings the sign-out names: the service account the logout request is
    /// sent for (none is configured here; the request then names no account).
    /// </summary>
    public static class AppSettings
    {
        public static class SystemSettings
        {
            public static string ServiceAccountUserName { get; set; }
        }
    }
}
