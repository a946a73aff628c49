/*
 * Three independent switches, one for each alert channel: SMS, email and push.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbCreditScoreAlertNotificationPreferences
    {
        public bool SMSEnabled { get; set; }
        public bool EmailEnabled { get; set; }
        public bool PushEnabled { get; set; }
    }
}
