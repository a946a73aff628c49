/*
 * Request model for sending a one-time code to the account named by UserName over the chosen
 * delivery method; the alias fixes OtpDeliveryMethod to the Domain type even if an imported
 * namespace has a type of the same name.
 */
using Jalvitor.Udb.Login.Core.Enums;
using OtpDeliveryMethod = Jalvitor.Financial.Portal.Api.Core.Domain.OtpDeliveryMethod;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request
{
    public sealed class GetOtpRequest
    {
        /// <summary>
        /// This has no [Required] attribute, so when the value is omitted it keeps the enum's
        /// default (zero) value.
        /// </summary>
        public OtpDeliveryMethod AuthenticationMethod { get; set; }

        [Required]
        public string UserName { get; set; }
    }
}
