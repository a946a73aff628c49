namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A one-time code that the identity server checks against the code it sent the user.
    /// </summary>
    public class ValidateOtpRequest
    {
        public string UserName { get; set; }
        public string OTP { get; set; }
    }
}
