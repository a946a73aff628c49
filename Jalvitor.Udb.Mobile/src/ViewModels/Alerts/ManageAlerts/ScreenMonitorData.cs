using System;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    /// <summary>
    /// The field a set-up screen last reported: the screen's name, the field and what was done.
    /// </summary>
    public sealed class ScreenMonitorData
    {
        public string Screen { get; set; }
        public string Field { get; set; }
        public string Action { get; set; }
    }

    /// <summary>
    /// Keeps the field a set-up screen last reported.
    /// </summary>
    public sealed class AlertsScreenMonitor
    {
        public ScreenMonitorData ScreenMonitorData { get; set; }
    }
}

namespace CALNEZO.JalvitorIntelligence
{
    /// <summary>
    /// The device's logger: an exception a screen only reports is logged.
    /// </summary>
    public static class JalvitorIntelligence
    {
        public static MobileDevice MobileDevice { get; } = new MobileDevice();
    }

    public sealed class MobileDevice
    {
        public CloudLogger CloudLogger { get; } = new CloudLogger();
    }

    public sealed class CloudLogger
    {
        public void LogException(Exception exception) => Jalvitor.Extensions.ExceptionExtensions.Log(exception);
    }
}
