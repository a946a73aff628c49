using System;

namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>
    /// A step of the member's history posted to the history service (its feature, action and
    /// channel, the customer's and the acting employee's ids, the consent it records).
    /// </summary>
    public sealed class HistoricServiceRequest
    {
        public DateTimeOffset DateTime { get; set; } = DateTimeOffset.UtcNow;
        public string CustomerPersonaId { get; set; }
        public string CustomerIdMasked { get; set; }
        public string ActivityId { get; set; }
        public string UserId { get; set; }
        public string Email { get; set; }
        public string BankingHash { get; set; }
        public string AuthCode { get; set; }
        public string EmployeeLdap { get; set; }
        public string EmployeeHash { get; set; }
        public string EmployeeUserId { get; set; }
        public string Feature { get; set; }
        public string SubFeature { get; set; }
        public string Action { get; set; }
        public string ChannelId { get; set; }
        public bool IsSucces { get; set; }
        public string Message { get; set; }
        public string NameCommunication { get; set; }
        public string TypeCommunication { get; set; }
        public string Nonce { get; set; }
        public string CreditScoreSubscriberState { get; set; }
    }
}
