using Jalvitor.Udb.Models.DeliveryMethod.Enums;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// The delivery method an alert row or frequency is for.
    /// </summary>
    public sealed class AlertsDeliveryMethodModel
    {
        public DeliveryMethod DeliveryProcessType { get; set; }
    }
}
