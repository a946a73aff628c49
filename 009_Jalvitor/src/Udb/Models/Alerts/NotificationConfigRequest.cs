using Jalvitor.Udb.Models.Alerts.Enums;

namespace Jalvitor.Udb.Models.Alerts
{
    public sealed class NotificationConfigRequest
    {
        /// <summary>
        /// Enable turns this one notification type on or off.
        /// </summary>
        public NotificationType NotificationType { set; get; }
        public bool Enable { set; get; }
    }
}
