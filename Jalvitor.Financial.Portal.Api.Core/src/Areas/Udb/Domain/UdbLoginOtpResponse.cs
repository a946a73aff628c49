using System;
using Jalvitor.Financial.Portal.Api.Core.Domain;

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

        /// <summary>
        /// The outcome and its message; the session the code was asked in travels with the reply.
        /// </summary>
        public ResponseCode ResponseCode { get; set; }

        public string ResponseMessage { get; set; }

        public string RefreshToken { get; set; }

        public Guid SsoSession { get; set; }

        public string SessionId { get; set; }
    }
}
