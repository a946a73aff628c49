/*
 * Response for a forgot-password code request; it inherits every member of GetOtpResponse and adds
 * none.
 */
namespace Jalvitor.Udb.Login.Core.Models.Otp.Response
{
    public sealed class GetForgotPasswordOtpResponse : GetOtpResponse
    {
    }
}
