/*
 * Carries the outcome of an authentication attempt: status, tokens and their expiry, a success
 * flag, errors, and profile and device details of the user. Three constructors cover an empty
 * result, a status-only result and a successful token result. Every other property has a public
 * setter and keeps its default until set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	public sealed class AuthenticationResult
	{
			#region Properties

			public AuthenticationStatus AuthStatus { get; set; }
			public Guid AuthToken { get; set; }
			public string Token { get; set; }
			public long TokenExpires { get; set; }
			public Guid ChallengeToken { get; set; }
			public string RefreshToken { get; set; }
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
		#endregion
		#region Initializers
		public AuthenticationResult() { }

		/// <summary>
		/// Sets only the status, so Success stays false unless it is set later.
		/// </summary>
		public AuthenticationResult(AuthenticationStatus authStatus) { this.AuthStatus = authStatus; }

		/// <summary>
		/// Marks the result as successful and stores the access token with its expiry. AuthStatus
		/// keeps its type's default value, since this constructor does not set it.
		/// </summary>
		public AuthenticationResult(string accessToken, long expiresIn)
		{
			this.Success = true;
			this.Token = accessToken;
			this.TokenExpires = expiresIn;
		}
		#endregion
		public string DisplayName { get; set; }
		public string Username { get; set; }
		public bool IsEmailAddressValid { get; set; }
		public bool IsFirstLogin { get; set; }
		public bool IsChallengeNeeded { get; set; }
		public string CustomerId { get; set; }
	}
}
