/*
 * Carries a device's identity-check result: its id and type, the score, the rule that matched and
 * its annotation, and the transaction it belongs to.
 */
using Jalvitor.Udb.Models.DeliveryMethod.Enums;
using Jalvitor.Identity.Client.Enums;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public class Device
    {
        private IdentityAdvice _advice;
        private string _deviceId;
        private string _deviceSignature;
        private string _deviceType;
        private string _matchedRule; 
        private string _ruleAnnotation;
        private int _score;
        private string _transactionId;

        /// <summary>
        /// Advice and DeviceSignature have setters only, so values written to them are kept in
        /// their fields but can't be read back through these properties.
        /// </summary>
        public IdentityAdvice Advice { set => _advice = value; }
        public string DeviceId { get => _deviceId; set => _deviceId = value; }
        public string DeviceSignature { set => _deviceSignature = value; }
        public string DeviceType { get => _deviceType; set => _deviceType = value; }
        public string MatchedRule { set => _matchedRule = value; get => _matchedRule; }
        public string RuleAnnotation { set => _ruleAnnotation = value; get => _ruleAnnotation; }
        public int Score { get => _score; set => _score = value; }
        public string TransactionId { get => _transactionId; set => _transactionId = value; }
    }
}
