/*
 * Gathers what a sign-in returns on top of the inherited Device members: the access token and its
 * expiry, challenge tokens, contact details, brand, feature flags and, once known, the user,
 * refresh token and session id.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Identity.Client.Enums;
using UserSubType = Jalvitor.Financial.Portal.Api.Core.Domain.UserSubType;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbAuthenticationInfo : Device
{
    /// <summary>
    /// Sets only the token and its expiry; every other member keeps its default until assigned.
    /// </summary>
    public UdbAuthenticationInfo(string accessToken, long expiresIn)
    {
        Token = accessToken;
        TokenExpires = expiresIn;
    }
    
    public UdbAuthenticationInfo()
    {
    }
    
    public AuthenticationStatus AuthStatus { get; set;}
    
    public string Token { get; set; }
    
    public long TokenExpires { get; set; }
    
    public Guid ChallengeToken { get; set; }
    
    public Guid AuthInfoLiteToken { get; set; }
    
    public string FullName { get; set; }
    
    public string TelephoneNumber { get; set; }
    
    public string Email { get; set; }
    
    public int BrandId { get; set; }
    
    public bool EnrollmentCompleted { get; set; }
    
    public bool EmailNotificationAvailable { get; set; }
    
    public bool SmsNotificationAvailable { get; set; }
    
    public bool InsightsAvailable { get; set; }

    public bool IsOlbRegistered { get; set; }
    
    public bool HasSecurityQuestions { get; set; }
    
    /// <summary>
    /// Null when no earlier login time is set.
    /// </summary>
    public DateTimeOffset? LastLogin { get; set; }
    
    public bool HasJalvitorInvest { get; set; }
    
    public UserSubType? UserSubType { get; set; }

    public bool IsCorporateVeilAvailable { get; set; }

    public bool HasGoogleAuthenticator { get; set; } = false;

    /// <summary>
    /// The user signing in, and the session's refresh token and id once they are known.
    /// </summary>
    public UdbUser UdbUser { get; set; }

    public string RefreshToken { get; set; }

    public string SessionId { get; set; }
}
