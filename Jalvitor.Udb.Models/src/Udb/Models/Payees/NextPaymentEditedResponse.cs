namespace Jalvitor.Udb.Models.Payees
{
    using System;

    /// <summary>
    /// Extends ScheduledPayment with a series-notification flag and an optional new date to notify.
    /// </summary>
    public sealed class NextPaymentEditedResponse : ScheduledPayment
    {
        public bool NotifySeries { get; set; }
        public DateTime? NotifyNewDate { get; set; }
    }
}
