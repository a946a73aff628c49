using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

/// <summary>
/// The parts of a member's profile that UdbUser carries: membership details, contact and sign-in
/// preferences, smart alerts and the offices the member belongs to.
/// </summary>
public sealed class UdbUserMemberInfo
{
    public string MemberSegment { get; set; }
    public bool DigitalAccountOpenerFlag { get; set; }
    public string AnalyticsSuppressionCode { get; set; }
    public string EmailAddress { get; set; }
    public string DormancyReason { get; set; }
    public bool NotchCustomer { get; set; }
    public string IndustryId { get; set; }
    public string FundingStatus { get; set; }
}

public sealed class UdbUserContactPreferences
{
    public UdbUserSmsPreferences SMS { get; set; }
}

public sealed class UdbUserSmsPreferences
{
    public bool SmsOnboardingCompleted { get; set; }
}

public sealed class UdbUserLoginProfile
{
    public bool AutoBanking { get; set; }
    public DateTime? PendoRenewalDate { get; set; }
}

public sealed class UdbUserSmartAlerts
{
    public int SmartAlertPOSId { get; set; }
}

public sealed class UdbUserOffices
{
    public List<UdbUserOfficeRole> Roles { get; set; }
}

public sealed class UdbUserOfficeRole
{
    public int OfficeType { get; set; }
    public string RegionName { get; set; }
    public string MarketName { get; set; }
}
