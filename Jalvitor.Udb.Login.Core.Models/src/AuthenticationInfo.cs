/*
 * Gathers a user's state after authentication on top of the members inherited from Device: status,
 * access token with expiry, challenge tokens, name parts, contact details, brand, registration and
 * notification flags, last login, sync summary and account profiles.
 */
using Jalvitor.Identity.Client.Enums;
using Jalvitor.Udb.Models.Accounts;
using System;
using System.Collections.Generic;
using AuthenticationStatus = Jalvitor.Financial.Portal.Api.Core.Domain.AuthenticationStatus;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class AuthenticationInfo : Device
    {
        /// <summary>
        /// Getters are private, unlike in AuthenticationResult, so outside code can fill this
        /// object but only the class itself can read it.
        /// </summary>
        public AuthenticationStatus AuthStatus { private get; set; }
        public string Token { private get; set; }
        public long TokenExpires { private get; set; }
        public Guid ChallengeToken { private get; set; }
        public Guid AuthInfoLiteToken { private get; set; }
        public string Username { private get; set; }
		public string FirstName { private get; set; }
		public string LastName { private get; set; }
		public string MiddleName { private get; set; }
		public string Suffix { private get; set; }
        public string Email { private get; set; }
		public int BrandId { private get; set; }
        public bool IsOlbRegistered { private get; set; }
        public bool EnrollmentCompleted { private get; set; }
        public bool HasJalvitorInvest { private get; set; }
        public bool IsCorporateVeilAvailable { private get; set; }
        public string TelephoneNumber { private get; set; }
        public bool EmailNotificationAvailable { private get; set; }
        public bool SmsNotificationAvailable { private get; set; }
        public bool HasSecurityQuestions { private get; set; }
        /// <summary>
        /// Null when no last login was set; UserSubType below is nullable in the same way.
        /// </summary>
        public DateTimeOffset? LastLogin { private get; set; }
        public AccountSyncSummary AccountSyncSummary { private get; set; }
        public UserSubType? UserSubType { private get; set; }

        public IEnumerable<AccountProfile> AccountProfiles { private get; set; }
        public bool InsightsAvailable { private get; set; }

        public AuthenticationInfo()
        {
        }

        /// <summary>
        /// Sets only the status; Token stays null and TokenExpires stays 0.
        /// </summary>
        public AuthenticationInfo(AuthenticationStatus authStatus)
        {
            this.AuthStatus = authStatus;
        }

        /// <summary>
        /// expiresIn goes into TokenExpires unchanged; AuthStatus keeps its enum default and both
        /// Guid tokens stay Guid.Empty.
        /// </summary>
        public AuthenticationInfo(string accessToken, long expiresIn)
        {
            this.Token = accessToken;
            this.TokenExpires = expiresIn;
        }
    }
}
