/*
 * Device and risk details recorded for a sign-in. Every getter is private, so code outside Device
 * can set these values but never read them back.
 */
using Jalvitor.Identity.Client.Enums;
using Jalvitor.Udb.Models.DeliveryMethod.Enums;

namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Not sealed because AuthenticationInfo extends it.
    /// </summary>
    public class Device
    {
        public IdentityAdvice Advice { private get; set; }
        /// <summary>
        /// Private getters are hidden from subclasses such as AuthenticationInfo too.
        /// </summary>
        public string DeviceId { private get; set; }
        public string DeviceSignature { private get; set; }
        public string DeviceType { private get; set; }
        public string MatchedRule { private get; set; }
        public string RuleAnnotation { private get; set; }
        public int Score { private get; set; }
        public string TransactionId { private get; set; }
    }
}
