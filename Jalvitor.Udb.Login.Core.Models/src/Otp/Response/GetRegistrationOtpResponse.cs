/*
 * Response for a registration code request; it adds nothing to GetOtpResponse.
 */
namespace Jalvitor.Udb.Login.Core.Models.Otp.Response
{
    public sealed class GetRegistrationOtpResponse : GetOtpResponse
    {
    }
}
