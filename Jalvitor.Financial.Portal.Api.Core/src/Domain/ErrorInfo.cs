namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// An error of a sign-in answer (a successful sign-in carries none).
    /// </summary>
    public sealed class ErrorInfo
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
