using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using Jalvitor.Identity.Client.Enums;
using AuthenticationStatus = Jalvitor.Financial.Portal.Api.Core.Domain.AuthenticationStatus;
using UserType = Jalvitor.Financial.Portal.Api.Core.Domain.UserType;
using RegistrationStatus = Jalvitor.Financial.Portal.Api.Core.Domain.RegistrationStatus;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;

namespace Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

/// <summary>
/// Not sealed, because UpdateAuthenticationTokenResponse derives from it.
/// </summary>
public class UdbUser : IAuthenticationResponse
{
    /// <summary>
    /// The database assigns this as an identity value on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Id { get; set; }

    /// <summary>
    /// The aliases pin AuthenticationStatus and UserType to the Core enums, since
    /// Jalvitor.Identity.Client.Enums is imported too.
    /// </summary>
    public AuthenticationStatus AuthStatus { get; set; }

    public RegistrationStatus RegStatus { get; set; }

    public string Username { get; set; }

    /// <summary>The user's id as the credit score screens name it: the user name.</summary>
    public string JalvitorId { get => Username; set => Username = value; }

    public string FirstName { get; set; }

    /// <summary>The user's applicant id in enrollment (none before one is made).</summary>
    public Guid? ApplicantGuid { get; set; }

    public string LastName { get; set; }

    public string MiddleName { get; set; }

    public string Suffix { get; set; }

    public string Email { get; set; }
    /// <summary>The user's external id, the login the accounts are requested for.</summary>
    public string ExternalId { get; set; }

    /// <summary>
    /// The date of birth the bank keeps (the date of birth screen reads and corrects it); none when unknown.
    /// </summary>
    public DateTime? DateOfBirth { get; set; }

    public Guid AuthToken { get; set; }

    public string Token { get; set; }

    /// <summary>The sign-in's key a code is verified against, and the last verification's answer.</summary>
    public string TokenKey { get; set; }

    public string Result { get; set; }

    public long TokenExpires { get; set; }

    public bool HasSecurityQuestions { get; set; }

    public string TelephoneNumber { get; set; }

    public bool EmailNotificationAvailable { get; set; }

    public bool SmsNotificationAvailable { get; set; }

    public string FullName { get; set; }

    /// <summary>The prefix of the user's tenant (the enroller's data the e-consent keeps).</summary>
    public string TenantPrefix { get; set; }

    public Device DeviceInfo { get; set; }

    public bool InsightsAvailable { get; set; }

    public bool IsBRIVODORRegistered { get; set; }

    /// <summary>
    /// DefaultValue does not set the property, which starts at the enum's zero member. It only
    /// guides serializers such as Newtonsoft's DefaultValueHandling.
    /// </summary>
    [DefaultValue(PreloadUserStatus.NotPreloaded)]
    public PreloadUserStatus PreloadedUser { get; set; }

    [DefaultValue(UserType.Consumer)]
    public UserType UserType { get; set; }

    [DefaultValue(UserSubType.ConsumerPrime)]
    public UserSubType UserSubType { get; set; }

    [DefaultValue(UserState.Active)]
    public UserState UserState { get; set; }

    public int UserId { get; set; }

    public int BrandId { get; set; }

    public Guid? ContactId { get; set; }

    public UdbApplicationUser applicationUser { get; set; }

    public DateTimeOffset? LastLogin { get; set; }

    /// <summary>
    /// Restrictions and MortgageRateQuoteParameters are null unless set.
    /// </summary>
    public ICollection<UdbUserRestriction> Restrictions { get; set; }

    public string SalesforceId { get; set; }

    public ICollection<UdbMortgageRateQuoteParameter> MortgageRateQuoteParameters { get; set; }
    
    public string BearerToken { get; set; }
    
    public string DashboardUrl { get; set; }

    /// <summary>The user's phones (the primary one marked) and the member's start, as the personal information intercept reads them.</summary>
    public List<UdbUserPhoneNumber> PhoneNumbers { get; set; } = new List<UdbUserPhoneNumber>();
    public string MemberSince { get; set; }
    
    /// <summary>
    /// The user's web id, member id and sign-in name under the names the intercepts' history
    /// entries read them.
    /// </summary>
    public int WebUserId => UserId;
    public Guid? MemberUID => ContactId;
    public string Login => Username;

    public UdbUser() { }

    /// <summary>
    /// NoInlining keeps this constructor a separate JIT frame. All other members stay at their
    /// defaults.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public UdbUser(AuthenticationStatus authStatus)
    {
        AuthStatus = authStatus;
    }

    /// <summary>
    /// expiresIn is stored unchanged, with no unit conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public UdbUser(string accessToken, long expiresIn)
    {
        this.Token = accessToken;
        this.TokenExpires = expiresIn;
    }

    /// <summary>
    /// The user's customer id at the core banking processor, named to the push service's analytics at sign-in.
    /// </summary>
    public string FiservUcid { get; set; }

    /// <summary>
    /// The member's profile, as the profile service gives it: the guides and analytics read it.
    /// </summary>
    public string Upn { get; set; }

    public string TransWorldID { get; set; }

    public string CIF { get; set; }

    public int Module { get; set; }

    public string AccountPackageId { get; set; }

    public UdbUserMemberInfo MemberInfo { get; set; }

    public List<Jalvitor.Udb.Models.Profile.Address> Address { get; set; }

    public UdbUserContactPreferences ContactPreferences { get; set; }

    public UdbUserLoginProfile LoginProfile { get; set; }

    /// <summary>
    /// The user's profile as the app keeps it locally: the enrollment being edited.
    /// </summary>
    public Jalvitor.Udb.Models.Enrollment.Common.UdbUserLocalProfile Profile { get; set; } = new Jalvitor.Udb.Models.Enrollment.Common.UdbUserLocalProfile();

    public UdbUserSmartAlerts SmartAlerts { get; set; }

    public UdbUserOffices Offices { get; set; }

    /// <summary>
    /// How the user registered, and whether the user was approved for treasury management.
    /// </summary>
    public Jalvitor.Udb.Login.Core.Enums.RegistrationType RegistrationType { get; set; }

    public bool TreasuryManagementApprovalFlag { get; set; }

    /// <summary>
    /// The ids the bank keeps the user's application under (its product and look-up entities) and the
    /// primary applicant's id, which the SSN verification names the applicant by.
    /// </summary>
    public string ApplicantProductEntityID { get; set; }

    public string ApplicantLookupEntityID { get; set; }

    public string PrimaryApplicantCalnezoId { get; set; }

    /// <summary>
    /// The date of birth, SSN and user type under the names the SSN step sets; the user's profile
    /// ids; the organizations the user belongs to, with their users' names.
    /// </summary>
    public DateTime DateofBirthValue { get => DateOfBirth ?? default; set => DateOfBirth = value; }
    public string Ssn { get; set; }
    public UserType UserTypeValue { get => UserType; set => UserType = value; }
    public Guid? UserProfileId { get; set; }
    public Guid? UserProfileGuid { get; set; }
    public List<UdbUserOrganizationProperties> OrganizationPropertiesList { get; set; }
}

/// <summary>An organization the user belongs to: its id and its users' names.</summary>
public class UdbUserOrganizationProperties
{
    public int Id { get; set; }
    public List<string> UserNameList { get; set; }
}
