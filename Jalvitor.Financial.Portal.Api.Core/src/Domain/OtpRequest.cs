/*
 * Pairs a user name with the delivery method chosen for this request.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class OtpRequest
    {
        public OtpDeliveryMethod AuthenticationMethod { get; set; }

        public string UserName { get; set; }
    }
}
