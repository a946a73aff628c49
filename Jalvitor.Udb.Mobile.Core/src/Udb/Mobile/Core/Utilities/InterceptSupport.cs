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

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// A piece of a notice's text: a link when ActionLinkCommand is set (underlined), else plain.
    /// </summary>
    public sealed class CommandLinkModel
    {
        public string TextforCommandLink { get; set; }
        public bool ActionLinkCommand { get; set; }

        public Xamarin.Forms.Span GetSpan() => new Xamarin.Forms.Span
        {
            Text = TextforCommandLink,
            TextDecorations = ActionLinkCommand ? Xamarin.Forms.TextDecorations.Underline : Xamarin.Forms.TextDecorations.None
        };
    }

    /// <summary>
    /// An account number as the notices show it: a number of more than four digits is obscured but
    /// for its last four (****1234); any other text stays as it is.
    /// </summary>
    public static class CultureHelpers
    {
        public static string FormatObscuredAccountNumber(string text)
            => text != null && text.Length > 4 && System.Linq.Enumerable.All(text, char.IsDigit) ? "****" + text.Substring(text.Length - 4) : text;
    }
}
