/*
 * Carries an authentication outcome back to callers: status, access and refresh tokens with
 * expiry, auth and challenge Guids, a success flag with errors, profile and notification details,
 * and the client's Device.
 */
using Jalvitor.Identity.Client.Enums;
using AuthenticationStatus = Jalvitor.Financial.Portal.Api.Core.Domain.AuthenticationStatus;
using Jalvitor.Udb.Login.Core.Models;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Login.Core.Objects
{
    /// <summary>
    /// Getters and setters are public, so other code can fill this result and read it back.
    /// </summary>
    public sealed class AuthenticationResult
    {
        public AuthenticationStatus AuthStatus { get; set; }
        public Guid AuthToken { get; set; }
        public string Token { get; set; }
        public long TokenExpires { get; set; }
        public Guid ChallengeToken { get; set; }
        public string RefreshToken { get; set; }
        /// <summary>
        /// Nothing here ties Success to AuthStatus or Errors; the code that builds the result must
        /// set each one, and Errors stays null until assigned.
        /// </summary>
        public bool Success { get; set; }
        public IEnumerable<string> Errors { get; set; }
        
        public bool IsBRIVODORRegistered { get; set; }
        public string FullName { get; set; }
        public string TelephoneNumber { get; set; }
        public string Email { get; set; }
        public int BrandId { get; set; }
        public DateTimeOffset? LastLogin { get; set; }
        public bool HasSecurityQuestions { get; set; }
        public bool InsightsAvailable { get; set; }
        public bool EmailNotificationAvailable { get; set; }
        public bool SmsNotificationAvailable { get; set; }
        public Device DeviceInfo { get; set; }

        public AuthenticationResult()
        {
        }

        /// <summary>
        /// Sets only the status; the tokens stay null or Guid.Empty and the flags stay false.
        /// </summary>
        public AuthenticationResult(AuthenticationStatus authStatus)
        {
            this.AuthStatus = authStatus;
        }

        /// <summary>
        /// Stores the token and expiresIn as given; AuthStatus keeps its enum default and Success
        /// stays false.
        /// </summary>
        public AuthenticationResult(string accessToken, long expiresIn)
        {
            this.Token = accessToken;
            this.TokenExpires = expiresIn;
        }
    }
}
