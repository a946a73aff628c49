using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// Process-wide configuration: what the device asked the app to open.
    /// </summary>
    public static class ConfigurationManager
    {
        public static DeviceInformation DeviceInformation { get; } = new DeviceInformation();
    }
}
