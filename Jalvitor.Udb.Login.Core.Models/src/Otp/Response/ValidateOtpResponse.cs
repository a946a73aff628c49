/*
 * Base result of a code check with two flags, Ok and Success, plus a message and a transaction id;
 * the forgot-password and registration results derive from it.
 */
namespace Jalvitor.Udb.Login.Core.Models.Otp.Response
{
    public class ValidateOtpResponse
    {
        public bool Ok { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string TransactionId { get; set; }
    }
}
