namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// An error an intercept reports: its code, id and message.
    /// </summary>
    public sealed class Error
    {
        public string Code { get; set; }
        public string Id { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// The ids the history entries of the intercepts' notices carry: the notice's modal.
    /// </summary>
    public static class DocumentDataModel
    {
        public static class OtherConfigurations
        {
            public const string HistoricModalId = nameof(HistoricModalId);
        }
    }

    /// <summary>
    /// The bank's web addresses the app links: the profile pages, on the back end's base address
    /// (the UDB_BACKEND_ADDRESS setting) under the address's name.
    /// </summary>
    public sealed class WebUrlHandler
    {
        public WebUri ProfilesWebUri { get; } = new WebUri(nameof(ProfilesWebUri) + "/");

        public sealed class WebUri
        {
            public WebUri(string path) => UriAbsolutePath = path;

            public string UriAbsoluteOuterPath => (System.Environment.GetEnvironmentVariable(Services.General.EnvironmentsService.BackendAddressSetting)
                ?? Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/";
            public string UriAbsolutePath { get; }
        }
    }
}

namespace Jalvitor.Udb.Mobile
{
    public static class DeviceInfoExtensions
    {
        /// <summary>
        /// The app's version, read where the device's details are.
        /// </summary>
        extension(Xamarin.Essentials.DeviceInfo)
        {
            public static string AppVersion => Xamarin.Essentials.AppInfo.VersionString;
        }
    }
}
