using Jalvitor.Identity.Client.Enums;
using AuthenticationStatus = Jalvitor.Financial.Portal.Api.Core.Domain.AuthenticationStatus;
using Jalvitor.Udb.Login.Core.Models;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Login.Core.Objects
{
    /// <summary>
    /// Setters are public but getters private, so other code can fill this result yet never read it
    /// back; only reflection-based serializers or this class itself see the values.
    /// </summary>
    public sealed class AuthenticationResult
    {
        public AuthenticationStatus AuthStatus { private get; set; }
        public Guid AuthToken { private get; set; }
        public string Token { private get; set; }
        public long TokenExpires { private get; set; }
        public Guid ChallengeToken { private get; set; }
        public string RefreshToken { private get; set; }
        public bool Success { private get; set; }
        public IEnumerable<string> Errors { private get; set; }
        
        public bool IsBRIVODORRegistered { private get; set; }
        public string FullName { private get; set; }
        public string TelephoneNumber { private get; set; }
        public string Email { private get; set; }
        public int BrandId { private get; set; }
        public DateTimeOffset? LastLogin { private get; set; }
        public bool HasSecurityQuestions { private get; set; }
        public bool InsightsAvailable { private get; set; }
        public bool EmailNotificationAvailable { private get; set; }
        public bool SmsNotificationAvailable { private get; set; }
        public Device DeviceInfo { private get; set; }

        public AuthenticationResult()
        {
        }

        /// <summary>
        /// Sets only the status; every token field keeps its default, so Token stays null and
        /// AuthToken stays Guid.Empty.
        /// </summary>
        public AuthenticationResult(AuthenticationStatus authStatus)
        {
            this.AuthStatus = authStatus;
        }

        /// <summary>
        /// Leaves AuthStatus at the enum default and Success false, so callers set those
        /// separately.
        /// </summary>
        public AuthenticationResult(string accessToken, long expiresIn)
        {
            this.Token = accessToken;
            this.TokenExpires = expiresIn;
        }
    }
}
