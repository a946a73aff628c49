using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    /// <summary>
    /// Login one-time-code reply. AuthenticationToken is Guid.Empty when not set.
    /// </summary>
    public sealed class UdbLoginOtpResponse
    {
        public Guid AuthenticationToken { get; set; }

        public string Otp
        {
            get => otp;
            set => otp = value;
        }

        private string otp;
    }
}
