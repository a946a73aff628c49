using System.Collections.Generic;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Utilities.Settings
{
    public static class GeneralSettings
    {
        /// <summary>
        /// The headers every request of the app carries: the app's name and version and the
        /// device's platform and model.
        /// </summary>
        public static IDictionary<string, string> GetApplicationHeaders()
        {
            return new Dictionary<string, string>
            {
                { "X-App-Name", Try(() => AppInfo.Name) },
                { "X-App-Version", Try(() => AppInfo.VersionString) },
                { "X-Device-Platform", Try(() => DeviceInfo.Platform.ToString()) },
                { "X-Device-Model", Try(() => DeviceInfo.Model) },
            };
        }

        /// <summary>
        /// A value the platform cannot give is sent empty.
        /// </summary>
        private static string Try(System.Func<string> read)
        {
            try { return read() ?? string.Empty; }
            catch (System.Exception) { return string.Empty; }
        }
    }
}
