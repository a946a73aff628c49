namespace Jalvitor.Udb.Models.Authentication
{
	using System;
	using System.Collections.Generic;
	using Jalvitor.Udb.Models.Accounts;
	using Jalvitor.Udb.Models.DeliveryMethod;
	using Jalvitor.Udb.Models.Enums;
	using Jalvitor.Financial.Portal.Api.Core.Domain;
	using AuthenticationStatus = Jalvitor.Udb.Models.Enums.AuthenticationStatus;

	/// <summary> 
	/// Holds the result of processing an authentication request
	/// sent by the caller.
	/// </summary>
	public sealed class AuthenticationInfo : DeviceInfo
	{
		/// <summary> 
		/// represents the authentication status. 
		/// </summary>
		public AuthenticationStatus AuthStatus { get; set; }

		/// <summary>
		/// represents the bearer token.
		/// </summary>
		public string Token { get; set; }

		/// <summary>
		/// represents the time the token will expire at, in seconds from now.
		/// </summary>
		public long TokenExpires { get; set; }

		/// <summary>
		/// Represents the challenge token.
		/// </summary>
		public Guid ChallengeToken { get; set; }
		
		/// <summary>
		/// Represents the temporary access token used to get auth info lite.
		/// </summary>
		public Guid AuthInfoLiteToken { get; set; }

		/// <summary>
		/// Represents the Name of the user that has authenticated.
		/// </summary>
		public string FullName { get; set; }

		/// <summary>
		/// Represents the TelephoneNumber of the user that has authenticated.
		/// </summary>
		public string TelephoneNumber { get; set; }

		/// <summary>
		/// Represents the Email of the user that has authenticated.
		/// </summary>
		public string Email { get; set; }

		/// <summary>
		/// Associated BrandId of the user that has authenticated.
		/// </summary>
		public int BrandId { get; set; }

		/// <summary>
		/// Determines if the user is enrolled in the brand. 
		/// </summary>
		public bool EnrollmentCompleted { get; set; }

		/// <summary>
		/// Determines if Email Notification is available. 
		/// </summary>
		public bool EmailNotificationAvailable { get; set; }

		/// <summary>
		/// Determines if SMS Notification is available.
		/// </summary>
		public bool SmsNotificationAvailable { get; set; }

		/// <summary>
		/// Determines if Insights is available.
		/// </summary>
		public bool InsightsAvailable { get; set; }

		/// <summary>
		/// Determines if OLB is Registered.
		/// </summary>
		public bool IsOlbRegistered { get; set; }

		/// <summary>
		/// Determines if SecurityQuestions is Registered.
		/// </summary>
		public bool HasSecurityQuestions { get; set; }

		/// <summary>
		/// Determines the last login time. 
		/// </summary>
		public DateTimeOffset? LastLogin { get; set; }

		/// <summary>
		/// Gets or sets detail of synchronized account of the member in last log in time.
		/// </summary>
		public AccountSyncSummary AccountSyncSummary { get; set; }

		/// <summary>
		/// Determines if jalvitor invest is available for the user
		/// </summary>
		public bool HasJalvitorInvest { get; set; }

		/// <summary>
		/// Defines the type of the user.
		/// </summary>
		public UserSubType? UserSubType { get; set; }

		/// <summary>
		/// Determines if Corporate Veil is available. 
		/// </summary>
		public bool IsCorporateVeilAvailable { get; set; }

		/// <summary>
		/// Account profiles returned with the login result; null when not set.
		/// </summary>
		public IEnumerable<AccountProfile> AccountProfiles { get; set; }

		/// <summary>
		/// Determines if has google authenticator.
		/// </summary>
		public bool HasGoogleAuthenticator { get; set; }

		/// <summary>
		/// Create a new instance of the object.
		/// </summary>
		public AuthenticationInfo()
		{
		}

		/// <summary>
		/// Create a new instance of the object.
		/// </summary>
		/// <param name="authStatus">is the authentication status.</param>
		public AuthenticationInfo(AuthenticationStatus authStatus)
		{
			// Only the status is set; token fields keep their defaults.
			AuthStatus = authStatus;
		}

		/// <summary>
		/// Authentication info object constructor.
		/// </summary>
		/// <param name="accessToken">the access token required to represent authentication.</param>
		/// <param name="expiresIn">
		/// the duration, in seconds, before the bearer token generated is supposed to be renewed.
		/// </param>
		public AuthenticationInfo(string accessToken, long expiresIn)
		{
			// Used for a successful login: AuthStatus keeps its default value, so callers relying
			// on the status must set it separately.
			Token = accessToken;
			// Relative seconds, not a timestamp; for example 3600 means the token lapses an hour
			// after issue.
			TokenExpires = expiresIn;
		}
	}
}
