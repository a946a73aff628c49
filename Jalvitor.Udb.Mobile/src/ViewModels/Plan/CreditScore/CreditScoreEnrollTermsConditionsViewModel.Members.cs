using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Newtonsoft.Json;

// The credit score terms screen's frame (CreditScoreEnrollTermsConditionsViewModel): the keys and
// names it records the enrolment under, the member's CIF, the device's information, the models of
// the history's entries and of the interaction studio's enrolment event, and the terms it keeps.

namespace Jalvitor.Udb.Mobile.Core.Constants.General
{
    /// <summary>The CIF of a member who is not a customer of the bank.</summary>
    public static class CustomerConstants
    {
        public const string NonCustomerCIF = nameof(NonCustomerCIF);
    }

    /// <summary>The features the history records an action under.</summary>
    public static class FeatureConstants
    {
        public const string CreditScore = nameof(CreditScore);
        public const string CreditScoreTitle = nameof(CreditScoreTitle);
    }

    /// <summary>A sub-feature's name, built on its feature's title.</summary>
    public static class TelemetryConstants
    {
        public const string BaseSubfeature = "{0}";
    }

    public static class ActionConstants
    {
        public const string CreditScoreEnrollment = nameof(CreditScoreEnrollment);
    }

    public static class ActionTypeConstants
    {
        public const Jalvitor.Udb.Models.Enums.UserActionType Error = Jalvitor.Udb.Models.Enums.UserActionType.Error;
    }

    /// <summary>The communication a consent is recorded as, and its kind.</summary>
    public static class NameCommunicationConstants
    {
        public const string TermsConditionsConsent = nameof(TermsConditionsConsent);
    }

    public static class TypeCommunicationConstants
    {
        public const string Consent = nameof(Consent);
    }

    /// <summary>The page names the CIF service reports as current.</summary>
    public static class PageNameConstants
    {
        public const string Login = nameof(Login);
    }

    /// <summary>The credit score subscriber states (<see cref="Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.CreditScoreSubscriberState"/>'s names).</summary>
    public static class CheckCreditScoreSubscriptionStateConstants
    {
        public const string Subscribed = nameof(Subscribed);
    }

    /// <summary>The cache keys of the credit score's spin wheel answer and of the score an employee read.</summary>
    public static class CacheKeyConstants
    {
        public const string spinWheelInfo = nameof(spinWheelInfo);
        public const string creditScoreEmployeeKey = nameof(creditScoreEmployeeKey);
    }

    /// <summary>The ids of the commands run through <see cref="Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ICommandManager.GetCommand(string)"/>.</summary>
    public static class CommandConstants
    {
        public const string SearchAudioValidations = nameof(SearchAudioValidations);
        public const string SaveEmployeeTermsConditionsCache = nameof(SaveEmployeeTermsConditionsCache);
        public const string SaveCreditScoreTermsConditionsCache = nameof(SaveCreditScoreTermsConditionsCache);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class ApiConstants
    {
        /// <summary>The channel the app reports its calls from: the setting UDB_CHANNEL_ID, else the mobile channel.</summary>
        public static string ChannelId => System.Environment.GetEnvironmentVariable("UDB_CHANNEL_ID");
        public const string MetaMobileChannelId = "MOBILE";
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static partial class PreferenceConstants
    {
        /// <summary>The credit score terms accepted, the signed-in UDB user (JSON) and the count of enrolment requests.</summary>
        public const string CreditScoreTermsConditions = nameof(CreditScoreTermsConditions);
        public const string UdbUser = nameof(UdbUser);
        public const string NumberRequestCreditScore = nameof(NumberRequestCreditScore);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>A member's CIF as the app holds it: the banking hash, the ids and credentials it signs in with.</summary>
    public sealed class CifInformation
    {
        public string BankingHash { get; set; }
        public string UserName { get; set; }
        public string PersonaId { get; set; }
        public string IdNumberMasked { get; set; }
        public string Nonce { get; set; }
        public CifApiToken ApiToken { get; set; } = new CifApiToken();
        public CifBankingCredentials BankingCredentials { get; set; } = new CifBankingCredentials();
        /// <summary>Set only while an employee acts for a member.</summary>
        public CifEmployeeCredentials EmployeeCredentials { get; set; }
    }

    public sealed class CifApiToken
    {
        public string UserId { get; set; }
        public string ActivityId { get; set; }
    }

    public sealed class CifBankingCredentials
    {
        public string PassAuthHash { get; set; }
        public string PassAuthCode { get; set; }
        public string IdType { get; set; }
    }

    public sealed class CifEmployeeCredentials
    {
        public string EmployeeUserName { get; set; }
        public string EmployeeAuthCode { get; set; }
        public string EmployeeLdapGUID { get; set; }
    }

    /// <summary>The contact of the member's guardian (who the history's entries are made by).</summary>
    public sealed class GuardianInformation
    {
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>The device's information the history records: its name, the app's build, its ids and phone.</summary>
    public sealed class DeviceWithInformation
    {
        public static DeviceWithInformation Instance { get; } = new DeviceWithInformation();

        private static readonly string InstallId = Guid.NewGuid().ToString();

        public string DeviceName => Xamarin.Essentials.DeviceInfo.Name;
        public string BuildVersionName => Xamarin.Essentials.AppInfo.VersionString;
        /// <summary>The app's id on this device, kept in its preferences.</summary>
        public string DeviceUID
        {
            get
            {
                var id = Xamarin.Essentials.Preferences.Get(nameof(DeviceUID), null);
                if (id == null)
                    Xamarin.Essentials.Preferences.Set(nameof(DeviceUID), id = InstallId);
                return id;
            }
        }
        /// <summary>The hardware's id: none is readable here, so callers fall back to <see cref="DeviceUID"/>.</summary>
        public string HardwareGuid => null;
        /// <summary>The device's phone number: the one the member keeps in the app's preferences.</summary>
        public string PhoneNumber => Xamarin.Essentials.Preferences.Get(nameof(PhoneNumber), null);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Request.InteractionStudio
{
    /// <summary>The interaction studio's credit score enrolment event: the customer, the service's result and where it came from.</summary>
    public sealed class Customer
    {
        public string homePhone { get; set; }
    }

    public sealed class Services
    {
        public string id { get; set; }
        public ProvidedEntity providedEntity { get; set; }
        public Result result { get; set; }
    }

    public sealed class ProvidedEntity
    {
        public string email { get; set; }
    }

    public sealed class Result
    {
        public string score { get; set; }
        public string value { get; set; }
        public string previousScore { get; set; }
        public DateTime updatedAt { get; set; }
        public List<Factor> factors { get; set; }
    }

    public sealed class Factor
    {
        public string factorType { get; set; }
        public List<DisplayFactor> displayFactor { get; set; }
    }

    public sealed class DisplayFactor
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    public sealed class Source
    {
        public bool simulated { get; set; }
    }
}

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    public sealed partial class PostEnrollmentCreditScoreRequest
    {
        /// <summary>The enrolment event's fields (the terms screen's form).</summary>
        public DateTime eventDate { get; set; }
        public string bankingHash { get; set; }
        public string employeeBankingHash { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Request.InteractionStudio.Customer customer { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Request.InteractionStudio.Services services { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Request.InteractionStudio.Source source { get; set; }
    }
}

namespace Jalvitor.Udb.Models
{
    /// <summary>The error a UDB answer carries: its code and message.</summary>
    public sealed class ErrorLogMessage
    {
        public int Code { get; set; }
        public string ErrorMessage { get; set; }
    }
}

namespace Jalvitor.Udb.Models.CreditScores
{
    /// <summary>
    /// The member the credit score terms are asked for (the signed-in UDB user and the enrolment
    /// requests made, from the preferences), and in the answer the terms or the error.
    /// </summary>
    public sealed class UdbUserData
    {
        public UdbUserData()
        {
        }

        public UdbUserData(IPreferencesService preferencesService)
        {
            var user = preferencesService.Get(Jalvitor.Udb.Mobile.Core.Utilities.PreferenceConstants.UdbUser, null);
            UserId = user is null ? null : JsonConvert.DeserializeObject<Jalvitor.Udb.Mobile.Models.Response.Udb.UdbUserModelResponse.CurrentUser>(user).userID;
            var requests = preferencesService.Get(Jalvitor.Udb.Mobile.Core.Utilities.PreferenceConstants.NumberRequestCreditScore, null);
            NumberOfRequests = requests is null ? 0 : JsonConvert.DeserializeObject<int>(requests);
        }

        public string UserId { get; set; }
        public int NumberOfRequests { get; set; }
        public UdbUserTermsAndConditions UdbUserTermsAndConditions { get; set; }
        public ErrorLogMessage ErrorLogMessage { get; set; }
    }

    /// <summary>The credit score terms a member accepted: when.</summary>
    public sealed class UdbUserTermsAndConditions
    {
        public DateTime AcceptedDate { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>The history's user entry asked for by user name (and the employee's last name).</summary>
    public sealed class UdbUserHistoricRequest
    {
        public UdbUserHistoric UdbUserHistoric { get; set; }
    }

    public sealed class UdbUserHistoric
    {
        public string UserName { get; set; }
        public string LastNameEmployee { get; set; }
    }

    public sealed class UdbUserHistoricResponse
    {
        public ErrorLogMessage ErrorLogMessage { get; set; }
    }

    /// <summary>An exception entry's parts: its admin contact, its log and the contacts to mask.</summary>
    public sealed class HistoricUserAdmin
    {
        public string Email { get; set; }
        public string Phone { get; set; }
    }

    public sealed class ObfuscatedModel
    {
        public string Email { get; set; }
        public string Phone { get; set; }
    }

    public sealed class HistoricLogs
    {
        public string HashId { get; set; }
        public bool IsSuccess { get; set; }
        public LogHistory LogHistory { get; set; }
    }

    public sealed class LogHistory
    {
        public FeatureHistoryLog Feature { get; set; }
        public SubFeatureHistoryLog SubFeature { get; set; }
        public ActionHistoryLog Action { get; set; }
        public string ResponseCode { get; set; }
        public SourceHistoryLog Source { get; set; }
        public RequestHistoryLog Request { get; set; }
        public ResponseHistoryLog Response { get; set; }
    }

    public sealed class FeatureHistoryLog
    {
        public string Name { get; set; }
    }

    public sealed class SubFeatureHistoryLog
    {
        public string Name { get; set; }
    }

    public sealed class ActionHistoryLog
    {
        public string Name { get; set; }
    }

    public sealed class SourceHistoryLog
    {
        public string Name { get; set; }
        public string GuidAssociation { get; set; }
    }

    public sealed class RequestHistoryLog
    {
        public string CreateBy { get; set; }
        public string Request { get; set; }
        public DateTime DateCreate { get; set; }
    }

    public sealed class ResponseHistoryLog
    {
        public string CreateBy { get; set; }
        public string Response { get; set; }
        public DateTime DateCreate { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models.Response.Udb
{
    /// <summary>The signed-in UDB user as the preferences keep it.</summary>
    public sealed class UdbUserModelResponse
    {
        public sealed class CurrentUser
        {
            public string userID { get; set; }
        }
    }
}

namespace Jalvitor.Udb.Mobile.Models.Response.CreditScore
{
    /// <summary>The credit score's spin wheel answer the cache keeps.</summary>
    public sealed class CreditScoreSpinWheelResponse
    {
        public SpinWheelResponse SpinWheelResponse { get; set; } = new SpinWheelResponse();
    }

    public sealed class SpinWheelResponse
    {
        public bool IsSuccess { get; set; }
    }

    /// <summary>The score an employee read for the member (the cache keeps it).</summary>
    public sealed class UdbGetCreditScoreResponse
    {
        public CreditScoreServiceResponse CreditScoreServiceResponse { get; set; }
    }

    public sealed class CreditScoreServiceResponse
    {
        public VantageScore VantageScore { get; set; }
    }

    public sealed class VantageScore
    {
        public string Score { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>The fingerprint enrolment's answer: the token it issued.</summary>
    public sealed class SignatureResults
    {
        public string TokenKey { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ICommandManager
    {
        /// <summary>The command registered under the id (<see cref="Jalvitor.Udb.Mobile.Core.Models.NamedCommand.Register"/>).</summary>
        Jalvitor.Udb.Mobile.Core.Models.NamedCommand GetCommand(string commandId) => new Jalvitor.Udb.Mobile.Core.Models.NamedCommand(commandId);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A command run by its id: its handler, registered under the id, is handed the parameter and
    /// answers the result; one that no part registered can't run.
    /// </summary>
    public sealed class NamedCommand
    {
        private static readonly Dictionary<string, Func<object, Task<object>>> Handlers = new Dictionary<string, Func<object, Task<object>>>();

        private readonly string _commandId;

        public NamedCommand(string commandId) => _commandId = commandId;

        public static void Register(string commandId, Func<object, Task<object>> handler)
        {
            lock (Handlers)
                Handlers[commandId] = handler;
        }

        public async Task<T> Execute<T>(object parameter)
        {
            Func<object, Task<object>> handler;
            lock (Handlers)
                Handlers.TryGetValue(_commandId, out handler);
            if (handler == null)
                throw new InvalidOperationException($"No command is registered as {_commandId}.");
            return (T)await handler(parameter);
        }
    }
}
