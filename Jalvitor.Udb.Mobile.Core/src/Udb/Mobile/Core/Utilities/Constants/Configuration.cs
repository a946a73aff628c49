namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The API version and the addresses of the outside services the API service can be pointed
    /// at. Plain static fields: they stay null until the app's configuration assigns them.
    /// </summary>
    public static class Configuration
    {
        public static string ApiVersion;
        public static string BrowserStackApiUrl;
        public static string BrowserStackCloudinaryApiUrl;
        public static string DropBoxApi;
        public static string SalesForceApiUrl;
    }
}
