/*
 * Records the outcome of a session's identity check (advice, matched rule, annotation, score,
 * transaction id), the device's id, type and signature, and the authentication method. ToJSON
 * serializes the whole object.
 */
using Jalvitor.Identity.Client.Enums;
using Jalvitor.Udb.Models.AccountAggregation.Enums;

namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    public sealed class SessionInformation
    {
        private string _deviceSignature;

        public Jalvitor.Udb.Models.DeliveryMethod.Enums.IdentityAdvice Advice { get; set; }
        public string DeviceId { get; set; }
        public string DeviceType { get; set; }
        public string MatchedRule { get; set; }
        public string RuleAnnotation { get; set; }
        public int Score { get; set; }
        public string TransactionId { get; set; }
        public Jalvitor.Udb.Models.Enums.AuthenticationMethod AuthenticationMethod { get; set; }
        /// <summary>
        /// The explicit backing field adds no logic, so this serializes like the auto-properties
        /// around it.
        /// </summary>
        public string DeviceSignature { get => _deviceSignature; set => _deviceSignature = value; }

        /// <summary>
        /// The session's details as JSON, the form the session settings keep them in.
        /// </summary>
        public string ToJSON() => Newtonsoft.Json.JsonConvert.SerializeObject(this);
    }
}
