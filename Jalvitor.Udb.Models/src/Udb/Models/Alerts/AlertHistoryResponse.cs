using System;
using Jalvitor.Udb.Models.Alerts.Enums;

namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// One past alert event; dates arrive as strings and are not parsed here.
    /// </summary>
    public sealed class AlertHistoryResponse
    {
        public string Account { get; set; }
        public string AlertType { get; set; }
        /// <summary>
        /// Stored as double, so cents may not be exact, unlike the decimal Amount fields.
        /// </summary>
        public double BalanceSnapshot { private get; set; }
        public string CheckNumber { private get; set; }
        public string CreatedDate { get; set; }
        public string Description { get; set; }
        public string Frequency { private get; set; }
        public object PersonalMessage { private get; set; }
        public string ThresholdDate { private get; set; }
        public string ThresholdValue { private get; set; }
        public string ProductType { private get; set; }
        public decimal Amount { get; set; }
        public decimal AmountDue { private get; set; }
    }

    /// <summary>
    /// Describes a saved alert rule; Threshold stays a string because it can hold an amount or a
    /// day count depending on AlertType.
    /// </summary>
    public sealed class AlertInfo
    {
        public AlertInfo() { }

        public string AccountNumber { get; set; }
        public Guid AlertId { get; set; }
        public string AlertType { get; set; }
        public string ConditionText { private get; set; }
        public string Frequency { get; set; }
        public bool SendConfirmationEmail { get; set; }
        public bool SendConfirmationText { get; set; }
        public bool PushNotification { get; set; }
        public string Threshold { get; set; }
        /// <summary>
        /// Null when the alert has no schedule.
        /// </summary>
        public DateTime? NextScheduledDate { private get; set; }
        public DateTime? StartDate { get; set; }
        public string AccountType { private get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public UdbAlertType UdbAlertType { get => Enum.TryParse(AlertType, out UdbAlertType t) ? t : default; set => AlertType = value.ToString(); }
        /// <summary>
        /// Whether the alert can be opened to change it, and whether it can be switched off (it is on).
        /// </summary>
        public bool CanManage { get; set; }
        public bool CanSwitchOff { get; set; }
        /// <summary>
        /// The account detail the alert is on; null when the alert names none.
        /// </summary>
        public AccountSubDetail AccountSubDetail { get; set; }
    }

    /// <summary>
    /// Envelope for alert calls; Status tells whether Data or Message is populated.
    /// </summary>
    public sealed class AlertResponse<T> where T : class
    {
        public AlertResponse() { }

        public string Status { private get; set; }
        /// <summary>
        /// Message would be returned only with an error response. 
        /// Status would/should be error for operation failures.
        /// </summary>
        public string Message { private get; set; }
        /// <summary>
        /// Would not be returned with an error response.
        /// </summary>
        public T Data { private get; set; }
    }
}
