using Jalvitor.Udb.Mobile.Core.Services.General;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The app's process-wide state: whether the core application was started, and the settings
    /// the platform code reads before any page exists.
    /// </summary>
    public static class CoreApplication
    {
        public static bool ApplicationStarted { get; private set; }

        public static CoreSettings Settings { get; } = new CoreSettings();

        public static void StartApplication() => ApplicationStarted = true;

        /// <summary>
        /// The app's stored settings (the preferences store); a setting never stored reads as the
        /// given default.
        /// </summary>
        public sealed class CoreSettings
        {
            public string GetValueOrDefault(string key, string defaultValue) => Preferences.Get(key, defaultValue);
        }
    }
}
