/*
 * Carries the result of a login attempt together with the device data it inherits from Device. It
 * holds the status, token and expiry, challenge identifiers, user profile fields, enrollment and
 * notification flags, account profiles, sync summary and errors. Three constructors cover three
 * cases: no arguments, status only, or access token with expiry. Each leaves every other member at
 * its default.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.Identity.Client.Enums;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Entities;

public sealed class AuthenticationInfo : Device
{
    public AuthenticationInfo()
    {
    }

    public AuthenticationInfo(AuthenticationStatus authStatus)
    {
        AuthStatus = authStatus;
    }

    public AuthenticationInfo(string accessToken, long expiresIn)
    {
        Token = accessToken;
        // The expiry is stored exactly as passed in; no unit conversion happens here.
        TokenExpires = expiresIn;
    }

    public AuthenticationStatus AuthStatus { get; set; }
    public string Token { get; set; }
    public long TokenExpires { get; set; }
    public Guid ChallengeToken { get; set; }
    public Guid AuthInfoLiteToken { get; set; }
    public string Username { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string MiddleName { get; set; }
    public string Suffix { get; set; }
    public string Email { get; set; }
    public int BrandId { get; set; }
    public bool IsOlbRegistered { get; set; }
    public bool EnrollmentCompleted { get; set; }
    public bool HasJalvitorInvest { get; set; }
    public bool IsCorporateVeilAvailable { get; set; }
    public string TelephoneNumber { get; set; }
    public bool EmailNotificationAvailable { get; set; }
    public bool SmsNotificationAvailable { get; set; }
    public bool HasSecurityQuestions { get; set; }
    public DateTimeOffset? LastLogin { get; set; }
    public AccountSyncSummary AccountSyncSummary { get; set; }
    public UserSubType? UserSubType { get; set; }
    /// <summary>
    /// Has no initializer, so it is null until assigned; callers must check before enumerating.
    /// </summary>
    public IEnumerable<AccountProfile> AccountProfiles { get; set; }
    public bool InsightsAvailable { get; set; }
    /// <summary>
    /// UserName has no storage of its own: reading or writing it goes through Username, so both
    /// names always hold the same string.
    /// </summary>
    public string UserName { get => Username; set => Username = value; }
    public bool IsEmailAddressVerified { get; set; }
    public string LockedOutReason { get; set; }
    public bool IsFirstLogin { get; set; }
    public int UserStatus { get; set; }
    public bool IsChallengeNeeded { get; set; }
    /// <summary>
    /// This property shares its name with the base class Device but holds a separate
    /// AuthenticationDeviceInfo object, created with each instance so it is not null unless
    /// replaced.
    /// </summary>
    public AuthenticationDeviceInfo Device { get; set; } = new AuthenticationDeviceInfo();
    public BrivodorDomain AppDomains { get; set; }
    /// <summary>
    /// Unlike Device, this list is null until assigned, so code adding errors must create it first.
    /// </summary>
    public List<ErrorInfo> ErrorInfo { get; set; }
}
