namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>A new credit score alert: how it is delivered (push, e-mail, text), as the user chose.</summary>
    public sealed class UdbCreateRuleBase
    {
        public bool? PushNotification { get; set; }
        public bool? SendConfirmationEmail { get; set; }
        public bool? SendConfirmationText { get; set; }
    }
}
