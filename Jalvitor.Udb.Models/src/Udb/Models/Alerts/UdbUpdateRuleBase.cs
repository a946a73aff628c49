namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>A credit score alert changed: its id, and how it is delivered (push, e-mail, text), as the user chose.</summary>
    public sealed class UdbUpdateRuleBase
    {
        public System.Guid AlertId { get; set; }
        public bool? PushNotification { get; set; }
        public bool? SendConfirmationEmail { get; set; }
        public bool? SendConfirmationText { get; set; }
    }
}
