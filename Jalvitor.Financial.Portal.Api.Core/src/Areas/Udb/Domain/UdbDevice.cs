/*
 * Describes a device as carried in UdbAuthenticateResponse.DeviceInfo. It holds an identifier, a
 * signature and a type, the rule that matched and its annotation, a numeric score, a transaction
 * id and an IdentityAdvice verdict. All string members read null until they are assigned.
 */
using Jalvitor.Udb.Models.DeliveryMethod.Enums;
using Jalvitor.Identity.Client.Enums;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbDevice
    {
        public IdentityAdvice Advice
        {
            get => advice;
            set => advice = value;
        }

        public string DeviceId
        {
            get => deviceId;
            set => deviceId = value;
        }

        public string DeviceSignature
        {
            get => deviceSignature;
            set => deviceSignature = value;
        }

        public string DeviceType
        {
            get => deviceType;
            set => deviceType = value;
        }

        public string MatchedRule
        {
            get => matchedRule;
            set => matchedRule = value;
        }

        public string RuleAnnotation
        {
            get => ruleAnnotation;
            set => ruleAnnotation = value;
        }

        /// <summary>
        /// Score and Advice are non-nullable. A device that was never scored therefore reads Score
        /// 0 and Advice as the enum's zero value, and these cannot be told apart from the same
        /// values set on purpose.
        /// </summary>
        public int Score
        {
            get => score;
            set => score = value;
        }

        public string TransactionId
        {
            get => transactionId;
            set => transactionId = value;
        }

        private IdentityAdvice advice;
        private string deviceId;
        private string deviceSignature;
        private string deviceType;
        private string matchedRule;
        private string ruleAnnotation;
        private int score;
        private string transactionId;
    }
}
