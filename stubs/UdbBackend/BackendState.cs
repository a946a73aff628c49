// Stands in for the bank's back end: the bank's data, held in memory and seeded from seed.json at start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace UdbBackend
{
    internal sealed class SeedFile
    {
        public List<UserRecord> Users { get; set; } = new List<UserRecord>();
        public List<Jalvitor.Udb.Models.Configuration.FeatureFlag> FeatureFlags { get; set; } = new List<Jalvitor.Udb.Models.Configuration.FeatureFlag>();
        public List<Jalvitor.Udb.Models.Configuration.Settings> Settings { get; set; } = new List<Jalvitor.Udb.Models.Configuration.Settings>();
        public List<Jalvitor.Udb.Models.JalvitorClearing.Equity> Equities { get; set; } = new List<Jalvitor.Udb.Models.JalvitorClearing.Equity>();
        public List<Jalvitor.Udb.Models.JalvitorClearing.Company> Companies { get; set; } = new List<Jalvitor.Udb.Models.JalvitorClearing.Company>();
        public List<DateTime> Holidays { get; set; } = new List<DateTime>();
        public List<Jalvitor.Udb.Models.Transfers.ContributionYear> ContributionYears { get; set; } = new List<Jalvitor.Udb.Models.Transfers.ContributionYear>();
        public List<CategoryRecord> PfmCategories { get; set; } = new List<CategoryRecord>();
        public List<string> SecurityQuestionChoices { get; set; } = new List<string>();
        public List<Jalvitor.Udb.Models.MessageCenter.Question> SupportQuestions { get; set; } = new List<Jalvitor.Udb.Models.MessageCenter.Question>();
        public Dictionary<string, Newtonsoft.Json.Linq.JToken> ProfileLists { get; set; } = new Dictionary<string, Newtonsoft.Json.Linq.JToken>();
        public List<PromoCodeOrganizationRecord> PromoCodeOrganizations { get; set; } = new List<PromoCodeOrganizationRecord>();
        public List<Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseComponentOutput> Offers { get; set; } = new List<Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseComponentOutput>();
        public List<Jalvitor.Udb.Models.DirectDeposit.LocationResult> Employers { get; set; } = new List<Jalvitor.Udb.Models.DirectDeposit.LocationResult>();
        public List<Jalvitor.Udb.Models.Payees.BillerGroup> BillerGroups { get; set; } = new List<Jalvitor.Udb.Models.Payees.BillerGroup>();
        public List<Jalvitor.Udb.Models.Payees.ZipCodeShort> ZipCodes { get; set; } = new List<Jalvitor.Udb.Models.Payees.ZipCodeShort>();
        public List<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization> Firms { get; set; } = new List<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization>();
        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.InvestmentGoals InvestmentGoals { get; set; }
        public List<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.EnrollWorkflow> WorkflowSteps { get; set; } = new List<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.EnrollWorkflow>();
        public List<Jalvitor.Udb.Models.Enrollment.EnrollVestingType.VestingType> VestingTypes { get; set; } = new List<Jalvitor.Udb.Models.Enrollment.EnrollVestingType.VestingType>();
        /// <summary>The applicants of the applications in progress, as the steps already taken saved them.</summary>
        public List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson> EnrollmentApplicants { get; set; } = new List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson>();
    }

    internal sealed class UserRecord
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public bool AccountNumberAuthorized { get; set; }
        public bool PhoneNumberAuthorized { get; set; }
        public bool EmailUnsubscribed { get; set; }
        /// <summary>The profile the app saves with its user (the enrollment it edits).</summary>
        public Jalvitor.Udb.Models.Enrollment.Common.UdbUserLocalProfile Profile { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string AlternateEmail { get; set; }
        public string Phone { get; set; }
        public string AlternatePhone { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string TaxId { get; set; }
        /// <summary>The customer's number in the bank's core (its CIF), which the card service's path names.</summary>
        public string Cif { get; set; }
        /// <summary>The user's employment: its status (Industry), occupation (Position), employer (Owner), since when and where (none on file: 1900-01-01, as the bank sends it).</summary>
        public Jalvitor.Elrilia.Models.Profile.EmploymentInfo Employment { get; set; } = new Jalvitor.Elrilia.Models.Profile.EmploymentInfo { EmployerSince = UdbRoutes.NoDate };
        /// <summary>The user's financial information as last saved (each range's id).</summary>
        [JsonIgnore] public Jalvitor.Elrilia.Models.Profile.CustomerFinancialData FinancialData { get; } = new Jalvitor.Elrilia.Models.Profile.CustomerFinancialData();
        /// <summary>The user's addresses by kind (primary, mailing), each under the user's address base id.</summary>
        public List<Jalvitor.Elrilia.Models.Profile.AddressAccountAssociation> Addresses { get; set; } = new List<Jalvitor.Elrilia.Models.Profile.AddressAccountAssociation>();
        public List<QuestionRecord> SecurityQuestions { get; set; } = new List<QuestionRecord>();
        public List<AccountRecord> Accounts { get; set; } = new List<AccountRecord>();
        /// <summary>What the user may deposit by mobile in a day.</summary>
        public decimal MobileDepositLimit { get; set; }
        public List<Jalvitor.Udb.Models.DebitCards.DebitCard> DebitCards { get; set; } = new List<Jalvitor.Udb.Models.DebitCards.DebitCard>();
        [JsonIgnore] public List<Jalvitor.Udb.Models.DebitCards.TravelNotification> TravelNotifications { get; } = new List<Jalvitor.Udb.Models.DebitCards.TravelNotification>();
        public List<AccountRecord> ClosedAccounts { get; set; } = new List<AccountRecord>();
        public List<TransactionRecord> Transactions { get; set; } = new List<TransactionRecord>();
        public List<PayeeRecord> Payees { get; set; } = new List<PayeeRecord>();
        public List<Jalvitor.Udb.Models.MessageCenter.Message> Messages { get; set; } = new List<Jalvitor.Udb.Models.MessageCenter.Message>();
        /// <summary>The threads' cases with their messages, each made from its thread the first time it is read.</summary>
        [JsonIgnore] public List<Jalvitor.Udb.Models.MessageCenter.MessageDetailResponse> Cases { get; } = new List<Jalvitor.Udb.Models.MessageCenter.MessageDetailResponse>();
        public List<DocumentRecord> Documents { get; set; } = new List<DocumentRecord>();
        public List<BrokerageRecord> Brokerage { get; set; } = new List<BrokerageRecord>();
        /// <summary>The user's preferences kept by key (SavingInvestingRoutes): the user's firm, whether certificates are shown.</summary>
        public Dictionary<string, string> PreferenceStash { get; set; } = new Dictionary<string, string>();
        /// <summary>The user's accounts managed by an advisor firm (RIA), each naming its firm's id.</summary>
        public List<Jalvitor.Udb.Models.IXDEZO.Account> RiaAccounts { get; set; } = new List<Jalvitor.Udb.Models.IXDEZO.Account>();
        /// <summary>The user's managed portfolio goals (GoalRoutes).</summary>
        public List<GoalRecord> Goals { get; set; } = new List<GoalRecord>();
        public List<LoanRecord> Loans { get; set; } = new List<LoanRecord>();
        public List<CreditScoreRecord> CreditScores { get; set; } = new List<CreditScoreRecord>();
        public List<Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse> Applications { get; set; } = new List<Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse>();

        /// <summary>The user's contact details are to be confirmed after sign-in (the seed's flag), until the user confirms them.</summary>
        public bool UserInfoOutdated { get; set; }
        /// <summary>The entries the app recorded in the user's history (udb/enrollment/finishHistoricRegistration).</summary>
        [JsonIgnore] public List<Jalvitor.Udb.Models.Historic.HistoricRegisterRequest> History { get; } = new List<Jalvitor.Udb.Models.Historic.HistoricRegisterRequest>();
        /// <summary>The confirmations and funding authorizations the result screen sent (ResultsRoutes).</summary>
        [JsonIgnore] public List<object> ResultsRequests { get; } = new List<object>();
        [JsonIgnore] public int FailedSignIns { get; set; }
        [JsonIgnore] public bool Locked { get; set; }
        [JsonIgnore] public int SsnVerificationFailures { get; set; }
        [JsonIgnore] public HashSet<string> RememberedDevices { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        [JsonIgnore] public HashSet<string> PairedDevices { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        [JsonIgnore] public List<ScheduledRecord> ScheduledTransfers { get; } = new List<ScheduledRecord>();
        [JsonIgnore] public List<ScheduledRecord> ScheduledPayments { get; } = new List<ScheduledRecord>();
        [JsonIgnore] public Dictionary<string, string> NotificationPreferences { get; } = new Dictionary<string, string> { ["Email"] = "true", ["Sms"] = "false" };
        [JsonIgnore] public bool PreferenceSaved { get; set; }
        /// <summary>The member's scores are kept but he is not enrolled (the seed's flag, or his unenrolment), until his enrolment is confirmed.</summary>
        public bool CreditScoreUnenrolled { get; set; }
        [JsonIgnore] public string WorkPhone { get; set; }
        [JsonIgnore] public string HomePhone { get; set; }
        [JsonIgnore] public string MaritalStatus { get; set; }
        [JsonIgnore] public string SecurityWord { get; set; }
        [JsonIgnore] public string SecurityWordHint { get; set; }
        [JsonIgnore] public int? Dependents { get; set; }
        [JsonIgnore] public List<AlertRecord> Alerts { get; } = new List<AlertRecord>();
        public List<AlertRecord> AlertHistory { get; } = new List<AlertRecord>();
        [JsonIgnore] public List<Jalvitor.Udb.Models.UserDevices.UserDeviceVm> NotificationDevices { get; } = new List<Jalvitor.Udb.Models.UserDevices.UserDeviceVm>();

        public string FullName => $"{FirstName} {LastName}";
        public string MaskedPhone => Phone == null || Phone.Length < 4 ? Phone : "***-***-" + Phone.Substring(Phone.Length - 4);
    }

    internal sealed class QuestionRecord
    {
        public string QuestionId { get; set; }
        public string QuestionText { get; set; }
        public string Answer { get; set; }
    }

    internal sealed class CreditScoreRecord
    {
        public int Score { get; set; }
        public DateTime Date { get; set; }
        public string Agency { get; set; } = "TransUnion";
    }

    internal sealed class AccountRecord
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public string AccountType { get; set; }
        public string ProductType { get; set; }
        public decimal Balance { get; set; }
        public decimal InterestRate { get; set; }
        /// <summary>An account left unused, whose reactivation the sign-in's intercepts tell of.</summary>
        public bool Dormant { get; set; }
        /// <summary>An account opened and not funded yet, which the sign-in's intercepts ask the user to fund.</summary>
        public bool ToBeFunded { get; set; }
        /// <summary>The account's beneficiaries as the beneficiaries screen saved them (none at the start).</summary>
        public List<Jalvitor.Udb.Models.Accounts.Beneficiary> Beneficiaries { get; } = new List<Jalvitor.Udb.Models.Accounts.Beneficiary>();
    }

    /// <summary>A PFM category: a group (no Group) or a category of the group it names.</summary>
    internal sealed class CategoryRecord
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Group { get; set; }
    }

    internal sealed class TransactionRecord
    {
        public long Id { get; set; }
        public int AccountId { get; set; }
        public int DaysAgo { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public decimal RunningBalance { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        /// <summary>The dispute filed of the transaction (DisputeRoutes), none until one is.</summary>
        public Jalvitor.Udb.Models.Transfers.DisputeTransactionResponse Dispute { get; set; }
    }

    internal sealed class PayeeRecord
    {
        public long PayeeId { get; set; }
        public string DisplayName { get; set; }
        public string NickName { get; set; }
        public string PaymentAccount { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public Jalvitor.Udb.Models.Payees.Address BillingAddress { get; set; }
        // The e-bills set up for the payee (EBillRoutes): the biller's account they come from.
        public string EBillAccount { get; set; }
    }

    internal sealed class DocumentRecord
    {
        public int AccountId { get; set; }
        public string DocId { get; set; }
        public string DisplayName { get; set; }
        public int DaysAgo { get; set; }
        // The document's kind (a DocumentSubType name).
        public string SubType { get; set; } = "Statements";
    }

    internal sealed class ScheduledRecord
    {
        public long Id { get; set; }
        public int FromAccountId { get; set; }
        public int ToAccountId { get; set; }
        public long PayeeId { get; set; }
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
        public Jalvitor.Udb.Models.Enums.TransferFrequency Frequency { get; set; }
        public DateTime? Until { get; set; }
        public string Description { get; set; }
    }

    internal sealed class AlertRecord
    {
        public Guid AlertId { get; set; }
        public string AlertType { get; set; }
        public string AccountNumber { get; set; }
        public decimal? Threshold { get; set; }
        public string Frequency { get; set; }
        public bool SendConfirmationEmail { get; set; }
        public bool SendConfirmationText { get; set; }
        public bool PushNotification { get; set; }
        public DateTime Created { get; set; }
        /// <summary>The seed's form of Created: so many days before the stand-in starts.</summary>
        public int DaysAgo { set => Created = DateTime.Now.AddDays(-value); }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public string Description { get; set; }
    }

    /// <summary>A refusal the routes turn into the client's error answer.</summary>
    internal sealed class BackendException : Exception
    {
        public int StatusCode { get; }

        public BackendException(int statusCode, string message) : base(message)
        {
            StatusCode = statusCode;
        }
    }

    internal sealed class BackendState
    {
        public const int MaxFailedSignIns = 3;
        public static readonly TimeSpan TokenLifetime = TimeSpan.FromMinutes(30);

        private readonly object _lock = new object();
        private readonly List<UserRecord> _users;
        private readonly Dictionary<string, (string User, DateTime Expires)> _tokens = new Dictionary<string, (string, DateTime)>();
        private readonly Dictionary<Guid, string> _challenges = new Dictionary<Guid, string>();
        private readonly Dictionary<Guid, (string User, Guid Challenge, string Code, int Attempts)> _otps = new Dictionary<Guid, (string, Guid, string, int)>();
        private readonly Dictionary<Guid, string> _questionSessions = new Dictionary<Guid, string>();
        private long _nextId = 900000;

        public BackendState(string seedPath)
        {
            var seed = JsonConvert.DeserializeObject<SeedFile>(File.ReadAllText(seedPath));
            _users = seed.Users;
            FeatureFlags = seed.FeatureFlags;
            Settings = seed.Settings;
            Equities = seed.Equities;
            Companies = seed.Companies;
            Firms = seed.Firms;
            Holidays = seed.Holidays;
            ContributionYears = seed.ContributionYears;
            Categories = seed.PfmCategories;
            SecurityQuestionChoices = seed.SecurityQuestionChoices;
            SupportQuestions = seed.SupportQuestions;
            ProfileLists = seed.ProfileLists;
            PromoCodeOrganizations = seed.PromoCodeOrganizations;
            Offers = seed.Offers;
            Employers = seed.Employers;
            BillerGroups = seed.BillerGroups;
            ZipCodes = seed.ZipCodes;
            InvestmentGoals = seed.InvestmentGoals;
            WorkflowSteps = seed.WorkflowSteps;
            VestingTypes = seed.VestingTypes;
            foreach (var applicant in seed.EnrollmentApplicants)
                EnrollmentApplicants[applicant.ApplicantId] = applicant;
            foreach (var user in _users)
            {
                foreach (var transaction in user.Transactions)
                {
                    transaction.Id = ++_nextId;
                    transaction.Date = DateTime.Today.AddDays(-transaction.DaysAgo);
                }
                // Each seeded row's running balance steps back from the account's balance today.
                foreach (var account in user.Accounts)
                {
                    decimal running = account.Balance;
                    foreach (var transaction in user.Transactions.Where(t => t.AccountId == account.Id).OrderByDescending(t => t.Date))
                    {
                        transaction.RunningBalance = running;
                        running -= transaction.Amount;
                    }
                }
            }
        }

        public object Sync => _lock;

        /// <summary>The configuration's feature flags (the seed's; none unless it names some).</summary>
        public List<Jalvitor.Udb.Models.Configuration.FeatureFlag> FeatureFlags { get; }

        /// <summary>The bank's public settings, each its name and value (the seed's).</summary>
        public List<Jalvitor.Udb.Models.Configuration.Settings> Settings { get; }

        /// <summary>The advisor firms (RIA) with their settings (the seed's).</summary>
        public List<Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization> Firms { get; }

        /// <summary>The bank's services that are down (by their ids); none at the start.</summary>
        public HashSet<int> DisabledServices { get; } = new HashSet<int>();

        /// <summary>The quotes of the instruments the brokerage accounts trade (the seed's).</summary>
        public List<Jalvitor.Udb.Models.JalvitorClearing.Equity> Equities { get; }

        /// <summary>The companies of those instruments, each with its symbols on the exchanges (the seed's).</summary>
        public List<Jalvitor.Udb.Models.JalvitorClearing.Company> Companies { get; }

        /// <summary>The PFM categories a transaction can be moved to (the seed's groups and their categories).</summary>
        public List<CategoryRecord> Categories { get; }

        /// <summary>The bank's holidays, on which no transfer is sent (the seed's; each falls on its month and day every year).</summary>
        public List<DateTime> Holidays { get; }

        /// <summary>The tax years an IRA takes contributions for, each open from its start to its end day, with its limits (the seed's).</summary>
        public List<Jalvitor.Udb.Models.Transfers.ContributionYear> ContributionYears { get; }

        /// <summary>The security questions a customer may pick from (the seed's).</summary>
        public List<string> SecurityQuestionChoices { get; }

        /// <summary>The message centre's topics: titles, their subtitles and questions (the seed's).</summary>
        public List<Jalvitor.Udb.Models.MessageCenter.Question> SupportQuestions { get; }

        /// <summary>The profile's choice lists by name (the seed's): e-mail, phone, employment, marital and tax id types.</summary>
        public Dictionary<string, Newtonsoft.Json.Linq.JToken> ProfileLists { get; }

        /// <summary>The partner organizations and their promo codes (the seed's), and the code each user saved.</summary>
        public List<PromoCodeOrganizationRecord> PromoCodeOrganizations { get; }
        public Dictionary<int, Jalvitor.Udb.Models.Enrollment.PromoCode.AddPromoCode> SavedPromoCodes { get; } = new Dictionary<int, Jalvitor.Udb.Models.Enrollment.PromoCode.AddPromoCode>();

        /// <summary>Each trading application's financial information as last saved, by the application's id.</summary>
        public Dictionary<Guid, Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformationSave> SavedFinancialInformation { get; } = new Dictionary<Guid, Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformationSave>();
        public Dictionary<Guid, Jalvitor.Udb.Models.Enrollment.Trading.TradingInvestmentProfileSave> SavedInvestmentProfiles { get; } = new Dictionary<Guid, Jalvitor.Udb.Models.Enrollment.Trading.TradingInvestmentProfileSave>();

        /// <summary>The applicants' uploaded documents, by the id each upload answered.</summary>
        public Dictionary<string, Jalvitor.Udb.Models.Enrollment.Documents.Document> ApplicantDocuments { get; } = new Dictionary<string, Jalvitor.Udb.Models.Enrollment.Documents.Document>();
        /// <summary>The enrollment applicants' addresses kept (api/Address/{applicantId}), by applicant.</summary>
        public Dictionary<Guid, Jalvitor.Udb.Models.Enrollment.Person.Address> ApplicantAddresses { get; } = new Dictionary<Guid, Jalvitor.Udb.Models.Enrollment.Person.Address>();

        /// <summary>The enrollment workflow's steps (the seed's, as the app changes them), the vesting types it offers (the seed's) and its applicants.</summary>
        public List<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.EnrollWorkflow> WorkflowSteps { get; }
        public List<Jalvitor.Udb.Models.Enrollment.EnrollVestingType.VestingType> VestingTypes { get; }
        public List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson> WorkflowApplicants { get; } = new List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson>();

        /// <summary>The applicants of the applications, as their person and affiliations were saved, by the applicant's id.</summary>
        public Dictionary<Guid, Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson> EnrollmentApplicants { get; } = new Dictionary<Guid, Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson>();

        /// <summary>The offers page's decision offers (the seed's), and the impressions and click-throughs counted per experience.</summary>
        public List<Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseComponentOutput> Offers { get; }
        /// <summary>The employers' locations a direct deposit can be switched from (the seed's), each with its employer's name.</summary>
        public List<Jalvitor.Udb.Models.DirectDeposit.LocationResult> Employers { get; }
        /// <summary>The billers a payee can be added for, by group (the seed's).</summary>
        public List<Jalvitor.Udb.Models.Payees.BillerGroup> BillerGroups { get; }
        /// <summary>The places the ZIP look-up knows: each five-digit code's city and state (the seed's).</summary>
        public List<Jalvitor.Udb.Models.Payees.ZipCodeShort> ZipCodes { get; }
        /// <summary>The managed portfolio goals question's options (the seed's).</summary>
        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.InvestmentGoals InvestmentGoals { get; }

        public Dictionary<(string ExperienceId, Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio.Stat Stat), int> OfferStats { get; } = new Dictionary<(string, Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio.Stat), int>();

        public IEnumerable<UserRecord> Users => _users;

        /// <summary>The enrollment tokens whose online-banking user was created (api/identity/users/{token}).</summary>
        public HashSet<Guid> IdentityUsers { get; } = new HashSet<Guid>();

        public UserRecord FindUser(string userName) =>
            _users.FirstOrDefault(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase));

        public long NextId()
        {
            lock (_lock) return ++_nextId;
        }

        #region Sign in, OTP and tokens

        /// <summary>Checks the password; returns the user, or throws when refused.</summary>
        public UserRecord CheckPassword(string userName, string password)
        {
            lock (_lock)
            {
                var user = FindUser(userName);
                if (user == null) throw new BackendException(401, "The user name or password is not correct.");
                if (user.Locked) throw new BackendException(423, "The account is locked.");
                if (user.Password != password)
                {
                    user.FailedSignIns++;
                    if (user.FailedSignIns >= MaxFailedSignIns) user.Locked = true;
                    throw new BackendException(user.Locked ? 423 : 401, user.Locked ? "The account is locked." : "The user name or password is not correct.");
                }
                user.FailedSignIns = 0;
                return user;
            }
        }

        public Guid IssueChallenge(UserRecord user)
        {
            lock (_lock)
            {
                var challenge = Guid.NewGuid();
                _challenges[challenge] = user.UserName;
                return challenge;
            }
        }

        /// <summary>Issues a six-digit code for a challenge given at sign-in.</summary>
        public (Guid AuthenticationToken, string Code) IssueOtp(string userName, Guid challenge)
        {
            lock (_lock)
            {
                if (!_challenges.TryGetValue(challenge, out var owner) || !string.Equals(owner, userName, StringComparison.OrdinalIgnoreCase))
                    throw new BackendException(401, "The sign-in challenge is not valid.");
                var code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
                var authenticationToken = Guid.NewGuid();
                _otps[authenticationToken] = (owner, challenge, code, 0);
                Console.WriteLine($"OTP for {owner}: {code}");
                return (authenticationToken, code);
            }
        }

        /// <summary>Issues a six-digit code under a key of the caller's (a password token, a step-up transaction).</summary>
        public string IssueOtpFor(UserRecord user, Guid key)
        {
            lock (_lock)
            {
                var code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
                _otps[key] = (user.UserName, Guid.Empty, code, 0);
                Console.WriteLine($"OTP for {user.UserName}: {code}");
                return code;
            }
        }

        readonly Dictionary<string, int> _resetCodesSent = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Counts one more password reset code sent to the user; the count so far.</summary>
        public int CountResetCode(UserRecord user)
        {
            lock (_lock)
            {
                _resetCodesSent.TryGetValue(user.UserName, out var sent);
                return _resetCodesSent[user.UserName] = sent + 1;
            }
        }

        /// <summary>Checks a code; three wrong tries spend it.</summary>
        public UserRecord CheckOtp(string userName, Guid authenticationToken, string code)
        {
            lock (_lock)
            {
                if (!_otps.TryGetValue(authenticationToken, out var otp) || !string.Equals(otp.User, userName, StringComparison.OrdinalIgnoreCase))
                    throw new BackendException(401, "The one-time code has expired.");
                if (otp.Code != code)
                {
                    if (otp.Attempts + 1 >= MaxFailedSignIns) _otps.Remove(authenticationToken);
                    else _otps[authenticationToken] = (otp.User, otp.Challenge, otp.Code, otp.Attempts + 1);
                    throw new BackendException(401, "The one-time code is not correct.");
                }
                _otps.Remove(authenticationToken);
                _challenges.Remove(otp.Challenge);
                return FindUser(otp.User);
            }
        }

        public string IssueToken(UserRecord user)
        {
            lock (_lock)
            {
                var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                _tokens[token] = (user.UserName, DateTime.UtcNow.Add(TokenLifetime));
                return token;
            }
        }

        public static long TokenExpiresSeconds => (long)TokenLifetime.TotalSeconds;

        /// <summary>The user a live token was issued to, or null.</summary>
        public UserRecord UserOfToken(string token)
        {
            if (string.IsNullOrEmpty(token)) return null;
            lock (_lock)
            {
                if (!_tokens.TryGetValue(token, out var entry)) return null;
                if (entry.Expires < DateTime.UtcNow)
                {
                    _tokens.Remove(token);
                    return null;
                }
                return FindUser(entry.User);
            }
        }

        /// <summary>Swaps a live token for a new one; the old one stops working.</summary>
        public (UserRecord User, string Token) RefreshToken(string token)
        {
            lock (_lock)
            {
                var user = UserOfToken(token) ?? throw new BackendException(401, "The token is not valid.");
                _tokens.Remove(token);
                return (user, IssueToken(user));
            }
        }

        public void RevokeToken(string token)
        {
            lock (_lock) _tokens.Remove(token ?? string.Empty);
        }

        #endregion

        #region Security questions and registration

        /// <summary>A one-user ticket: security-question sessions, answer and unlock tokens, sign-in lite tokens.</summary>
        public Guid OpenQuestionSession(UserRecord user)
        {
            lock (_lock)
            {
                var session = Guid.NewGuid();
                _questionSessions[session] = user.UserName;
                return session;
            }
        }

        public UserRecord UserOfQuestionSession(Guid session)
        {
            lock (_lock) return _questionSessions.TryGetValue(session, out var name) ? FindUser(name) : null;
        }

        /// <summary>Every answer must match (case and outer spaces ignored); a match unlocks the user.</summary>
        public bool CheckAnswers(UserRecord user, IEnumerable<(string QuestionId, string QuestionText, string Answer)> answers)
        {
            lock (_lock)
            {
                var given = answers?.ToList() ?? new List<(string, string, string)>();
                bool ok = given.Count > 0 && given.All(a =>
                {
                    var question = user.SecurityQuestions.FirstOrDefault(q => q.QuestionId == a.QuestionId
                        || string.Equals(q.QuestionText, a.QuestionText, StringComparison.OrdinalIgnoreCase));
                    return question != null && string.Equals(question.Answer?.Trim(), a.Answer?.Trim(), StringComparison.OrdinalIgnoreCase);
                });
                if (ok)
                {
                    user.Locked = false;
                    user.FailedSignIns = 0;
                }
                return ok;
            }
        }

        /// <summary>Starts a registration: a user with no sign-in yet.</summary>
        public UserRecord StartRegistration(string firstName, string lastName, string email, string phone)
        {
            lock (_lock)
            {
                var user = new UserRecord
                {
                    UserId = (int)(++_nextId % int.MaxValue),
                    FirstName = firstName,
                    LastName = lastName,
                    Email = email,
                    Phone = phone
                };
                _users.Add(user);
                return user;
            }
        }

        public UserRecord FindUserById(int userId)
        {
            lock (_lock) return _users.FirstOrDefault(u => u.UserId == userId);
        }

        /// <summary>Gives a registered user its sign-in; the user name must be free.</summary>
        public UserRecord AddCredentials(int userId, string userName, string password)
        {
            lock (_lock)
            {
                var user = FindUserById(userId) ?? throw new BackendException(404, "The registration was not found.");
                if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrWhiteSpace(password))
                    throw new BackendException(400, "A user name and a password are required.");
                if (FindUser(userName) is UserRecord other && other != user)
                    throw new BackendException(409, "The user name is taken.");
                user.UserName = userName;
                user.Password = password;
                return user;
            }
        }

        #endregion

        #region Money

        public AccountRecord Account(UserRecord user, int accountId, string accountNumber = null) =>
            user.Accounts.FirstOrDefault(a => (accountId != 0 && a.Id == accountId)
                                              || (!string.IsNullOrEmpty(accountNumber) && a.AccountNumber == accountNumber));

        /// <summary>Moves money between two of the user's accounts; refused past the available balance.</summary>
        public string Transfer(UserRecord user, int fromId, string fromNumber, int toId, string toNumber, decimal amount, string memo = null)
        {
            lock (_lock)
            {
                var from = Account(user, fromId, fromNumber) ?? throw new BackendException(404, "The account to send from was not found.");
                var to = Account(user, toId, toNumber) ?? throw new BackendException(404, "The account to send to was not found.");
                if (from == to) throw new BackendException(400, "The two accounts must differ.");
                if (amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                if (amount > from.Balance) throw new BackendException(400, "The amount is more than the available balance.");

                from.Balance -= amount;
                to.Balance += amount;
                var confirmation = "TRF" + (++_nextId);
                Post(user, from, -amount, memo ?? $"TRANSFER TO {to.Name} {confirmation}", "Transfer");
                Post(user, to, amount, memo ?? $"TRANSFER FROM {from.Name} {confirmation}", "Transfer");
                return confirmation;
            }
        }

        /// <summary>Adds money to (positive) or takes it from (negative) one account.</summary>
        public string Post(UserRecord user, AccountRecord account, decimal amount, string description, string category)
        {
            lock (_lock)
            {
                var record = new TransactionRecord
                {
                    Id = ++_nextId,
                    AccountId = account.Id,
                    Date = DateTime.Now,
                    Amount = amount,
                    RunningBalance = account.Balance,
                    Description = description,
                    Category = category
                };
                user.Transactions.Add(record);
                FireAlerts(user, account, amount);
                return record.Id.ToString();
            }
        }

        /// <summary>Logs in the alert history each of the account's balance alerts that the posting meets.</summary>
        private static void FireAlerts(UserRecord user, AccountRecord account, decimal amount)
        {
            foreach (var alert in user.Alerts.Where(a => a.Threshold.HasValue && (a.AccountNumber == null || a.AccountNumber == account.AccountNumber)))
            {
                var type = alert.AlertType ?? string.Empty;
                bool met = type.Contains("LowBalance", StringComparison.OrdinalIgnoreCase) ? account.Balance < alert.Threshold
                    : type.Contains("HighBalance", StringComparison.OrdinalIgnoreCase) ? account.Balance > alert.Threshold
                    : type.Contains("LargeDeposit", StringComparison.OrdinalIgnoreCase) ? amount >= alert.Threshold
                    : type.Contains("LargeWithdrawal", StringComparison.OrdinalIgnoreCase) && -amount >= alert.Threshold;
                if (!met) continue;
                user.AlertHistory.Add(new AlertRecord
                {
                    AlertId = alert.AlertId,
                    AlertType = alert.AlertType,
                    AccountNumber = account.AccountNumber,
                    Threshold = alert.Threshold,
                    Frequency = alert.Frequency,
                    Created = DateTime.Now,
                    Amount = amount,
                    Balance = account.Balance,
                    Description = $"{alert.AlertType} alert on {account.Name}"
                });
            }
        }

        /// <summary>Takes a payment from an account; refused past the available balance.</summary>
        public string Pay(UserRecord user, AccountRecord from, PayeeRecord payee, decimal amount)
        {
            lock (_lock)
            {
                if (amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                if (amount > from.Balance) throw new BackendException(400, "The amount is more than the available balance.");
                from.Balance -= amount;
                return Post(user, from, -amount, BillPaymentDescription(payee), "Bill Payment");
            }
        }

        /// <summary>The description a payment to the payee is posted under (the payment history finds it by this).</summary>
        public static string BillPaymentDescription(PayeeRecord payee) => $"BILL PAYMENT {payee.DisplayName}";

        #endregion
    }
}
