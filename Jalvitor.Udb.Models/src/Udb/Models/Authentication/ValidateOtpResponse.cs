/*
 * Derives from VerificationResponse and adds no members or constructor logic.
 */
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Udb.Models.Authentication
{
    public sealed class ValidateOtpResponse : VerificationResponse
    {
        public ValidateOtpResponse()
        {
        }
    }
}
