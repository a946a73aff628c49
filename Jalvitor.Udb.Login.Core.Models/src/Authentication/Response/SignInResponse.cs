/*
 * Describes a sign-in's outcome: it extends Device with the session token and its expiry, the
 * ChallengeToken and AuthInfoLiteToken Guids, the user's contact details and flags for the
 * notifications and features the user has. It shares IAuthenticationResponse with the smaller
 * token-and-dashboard results.
 */
using System;
using Jalvitor.Identity.Client.Enums;
using AuthenticationStatus = Jalvitor.Financial.Portal.Api.Core.Domain.AuthenticationStatus;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;

namespace Jalvitor.Udb.Login.Core.Models.Authentication.Response;

public sealed class SignInResponse : Device, IAuthenticationResponse
{
    /// <summary>
    /// Aliased to the portal's AuthenticationStatus, as in UdbUser.
    /// </summary>
    public AuthenticationStatus AuthStatus { get; set; }

    public string Token { get; set; }

    public long TokenExpires { get; set; }

    public Guid ChallengeToken { get; set; }

    public Guid AuthInfoLiteToken { get; set; }

    public string FullName { get; set; }

    public string MaskedPhone { get; set; }

    public string Email { get; set; }

    public int BrandId { get; set; }

    public bool EnrollmentCompleted { get; set; }

    public bool EmailNotificationAvailable { get; set; }

    public bool SmsNotificationAvailable { get; set; }

    public bool InsightsAvailable { get; set; }

    public bool IsOlbRegistered { get; set; }

    public bool HasSecurityQuestions { get; set; }

    public DateTimeOffset? LastLogin { get; set; }

    public string DashboardUrl { get; set; }

    public bool HasJalvitorInvest { get; set; }

    public UserSubType? UserSubType { get; set; }

    public bool IsCorporateVeilAvailable { get; set; }

    public bool HasGoogleAuthenticator { get; set; }

    /// <summary>
    /// Stores the access token and expiry unchanged; TokenExpires keeps whatever unit the caller
    /// passes.
    /// </summary>
    public SignInResponse(string accessToken, long expiresIn)
    {
        this.Token = accessToken;
        this.TokenExpires = expiresIn;
    }

    /// <summary>
    /// Leaves every member at its default, such as Guid.Empty tokens and a null LastLogin.
    /// </summary>
    public SignInResponse() { }
}
