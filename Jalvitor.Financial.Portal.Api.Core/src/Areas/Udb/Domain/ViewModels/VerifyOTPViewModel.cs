namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels
{
    /// <summary>
    /// A code typed for the sign-in's token key (no code: a new one is sent), and the answer.
    /// </summary>
    public sealed class VerifyOTPViewModel
    {
        public string otp { get; set; }
        public string tokenKey { get; set; }
    }

    public sealed class VerifyOTPResponse
    {
        public string result { get; set; }
    }
}
