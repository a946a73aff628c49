/*
 * Base response for code requests, with the code, a success flag, a message and a transaction id;
 * the forgot-password and registration responses derive from it.
 */
namespace Jalvitor.Udb.Login.Core.Models.Otp.Response
{
    public class GetOtpResponse
    {
        public string Otp { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string TransactionId { get; set; }
    }
}
