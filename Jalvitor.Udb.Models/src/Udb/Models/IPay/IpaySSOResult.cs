/*
 * Pairs an IPayErrorType status with an SSO URL and an error message text.
 */
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.IPay
{
    public sealed class IPaySSOResult
    {
        public IPayErrorType Status { get; set; }
        public string SsoUrl { get; set; }
        public string ErrorMessage { get; set; }
    }
}
