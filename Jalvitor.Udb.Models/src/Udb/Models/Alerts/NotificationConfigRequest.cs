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
        /// <summary>The delivery method (EMAIL, SMS) and its address.</summary>
        public string ContactMethodType { set; get; }
        public string Target { set; get; }
    }
}
