namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>
        /// Whether the alerts are shown for an audit, and the device's location serial number the
        /// delivery changes are sent with.
        /// </summary>
        public static bool AuditAlerts { get; set; }
        public static string LocSerNo { get; set; }
    }
}
