using System;
using System.Collections.Generic;
using System.Threading.Tasks;

// The service members the enrollment's result screen (ResultsViewModel) calls, over each service's own members.
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ILocalStorageManager
    {
        Task SaveObject<T>(string key, T value) => SetAsync(key, value);

        Task<T> GetObject<T>(string key) => GetAsync<T>(key);

        async Task<bool> ObjectExist(string key) => await GetAsync<object>(key) != null;

        Task RemoveObject(string key) => DeleteAsync(key);

        /// <summary>The app's local settings by key; a flag never set reads as false.</summary>
        LocalSettingsValues LocalSettingsData => new LocalSettingsValues(this);
    }

    /// <summary>The local settings kept by the storage manager, read and written by key (a flag never set reads as false).</summary>
    public sealed class LocalSettingsValues : Dictionary<string, object>
    {
        private readonly ILocalStorageManager _storage;

        public LocalSettingsValues(ILocalStorageManager storage) => _storage = storage;

        public new object this[string key]
        {
            get => TryGetValue(key, out var value) ? value : _storage.Get<object>(key) ?? bool.FalseString;
            set
            {
                base[key] = value;
                _storage.SetValue(key, value);
            }
        }
    }

    public partial interface ICommandManager
    {
        /// <summary>The back end's address the app's session talks to.</summary>
        string GetDomain() => Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient?.BaseAddress?.ToString();
    }

    public partial interface IResourceManager
    {
        Task<string> GetLocalize(string key) => Task.FromResult(GetText(key));
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface IErrorService
    {
        /// <summary>Shows the error with its message (the code or the exception beside it is kept with the report).</summary>
        Task ShowError(string message, string code) => ShowAsync(code, message);

        Task ShowError(Exception exception, string message) => ShowAsync(exception, message, true);
    }

    public partial interface ILoadingService
    {
        Task FinishLoading() => Hide();
    }

    public partial interface IDialogService
    {
        /// <summary>An alert with its accept button (and a cancel one when named): true when accepted.</summary>
        async Task<bool> ShowConfirm(string title, string message, string accept, string cancel)
            => await DisplayAlert(title, message, accept, cancel) == accept;
    }

    public partial interface IAnalyticService
    {
        /// <summary>Records the metric as an event of its name.</summary>
        void SendMetric(string metric) => _ = TrackEventAsync(metric);

        string EnrollActionDocument => nameof(EnrollActionDocument);
        string ErrorLimitUploadAction => nameof(ErrorLimitUploadAction);
        string ExitToAppAction => nameof(ExitToAppAction);
        string ContinueBundleSetupAction => nameof(ContinueBundleSetupAction);
        string ReturnToBankingAction => nameof(ReturnToBankingAction);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    using Jalvitor.Udb.Mobile.Models.Enrollment;
    using Jalvitor.Udb.Models.Enrollment.Application;

    public partial interface IEnrollApiHandler
    {
        /// <summary>The application by its id (its refreshed information), as an answer.</summary>
        async Task<EnrollResponse<ApplicationInformation>> GetApplications(string applicationId)
        {
            if (!Guid.TryParse(applicationId, out var id))
                return EnrollResponse<ApplicationInformation>.Failure(applicationId);
            try
            {
                return EnrollResponse<ApplicationInformation>.Success(await GetApplicationApplicantsByApplicationId(id)());
            }
            catch (System.Net.Http.HttpRequestException exception)
            {
                return EnrollResponse<ApplicationInformation>.Failure(exception.Message);
            }
        }

        /// <summary>The products and account the application opens.</summary>
        Task<EnrollResponse<ApplicationInformation>> GetProductInformation(string applicationId)
            => EnrollBackend.SendAsync<ApplicationInformation>(System.Net.Http.HttpMethod.Get, "api/Application/" + applicationId + "/product-information");

        Task<EnrollResponse<PendingIdentityLink>> GetPendingIdentityLink(string applicationId)
            => EnrollBackend.SendAsync<PendingIdentityLink>(System.Net.Http.HttpMethod.Get, "api/Application/" + applicationId + "/pending-identity-link");

        /// <summary>The user's banking accounts the applications opened.</summary>
        Task<EnrollResponse<List<Jalvitor.Udb.Models.Enrollment.Account.Account>>> GetBankingApplicationAccounts()
            => EnrollBackend.SendAsync<List<Jalvitor.Udb.Models.Enrollment.Account.Account>>(System.Net.Http.HttpMethod.Get, "api/Application/banking-accounts");
    }

    public partial interface IAccountApiHandler
    {
        Task<EnrollResponse<List<Jalvitor.Udb.Models.Enrollment.Account.Account>>> GetBankingApplicationAccounts()
            => EnrollBackend.SendAsync<List<Jalvitor.Udb.Models.Enrollment.Account.Account>>(System.Net.Http.HttpMethod.Get, "api/Application/banking-accounts");
    }
}

namespace Jalvitor.Udb.Client.Services
{
    using Jalvitor.Udb.Models.JalvitorClearing;

    public partial interface IUdbJalvitorClearingService
    {
        /// <summary>The user's investment accounts, those held elsewhere left out.</summary>
        Task<InvestmentAccountsResponse> GetInvestmentBankingAccountInformation() => GetAccounts(false, default);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.DataService
{
    public partial interface IRefreshTokenHelper
    {
        /// <summary>The session's token renewed.</summary>
        Task<bool> RefreshToken() => SetRefreshToken();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ILayoutManager
    {
        /// <summary>The bundling application kept, at the step it skips to.</summary>
        Task SaveBundlingApplicationWithSkipToStepAsync(Jalvitor.Udb.Models.Enrollment.Bundling.CurrentBundlingApplication application)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageManager>()
                .SetAsync(nameof(Jalvitor.Udb.Models.Enrollment.Bundling.CurrentBundlingApplication), application);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface INavigationService
    {
        /// <summary>The sandbox's screens are retired: the result leaves for the app's first screen.</summary>
        void RedirectToSandBoxSunSetNavigator(Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.NavigationSource source, IDictionary<string, string> parameters, Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation application)
            => _ = PopToRootAsync();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ILayoutManager
    {
        /// <summary>The bundling application the routing step's account belongs to: its id, products and kind.</summary>
        Task<Jalvitor.Udb.Models.Enrollment.Bundling.CurrentBundlingApplication> ProcessRoutingAccount(Jalvitor.Udb.Mobile.Models.Enrollment.BundlingEntitiesModel account)
            => Task.FromResult(account == null ? null : new Jalvitor.Udb.Models.Enrollment.Bundling.CurrentBundlingApplication
            {
                ApplicationPublicId = account.ApplicationPublicId,
                ProductCode = account.ProductCode,
                ApplicationTypeName = account.ApplicationTypeName
            });
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    using Jalvitor.Udb.Mobile.Models.Enrollment;
    using Jalvitor.Udb.Models.Enrollment.Documents;

    public partial interface IEnrollApiHandler
    {
        /// <summary>The applicant's documents still asked for (all of them when showAll).</summary>
        async Task<ApplicantDocumentResult> GetApplicantUnresolvedAdverse(string applicantId, bool showAll = false)
        {
            var answer = await EnrollBackend.SendAsync<ApplicantDocuments>(System.Net.Http.HttpMethod.Get,
                "api/ApplicantDocument/" + applicantId + "/unresolved-adverse?showAll=" + showAll.ToString().ToLowerInvariant());
            return new ApplicantDocumentResult { IsSuccess = answer.IsSuccess, ResponseData = answer.ResponseData, ErrorMessage = answer.ErrorMessage, ErrorCode = answer.ErrorCode };
        }

        /// <summary>The session's current application as JSON.</summary>
        Task<string> ParseJson()
            => Task.FromResult(Jalvitor.Udb.Mobile.App.CurrentApplicationV2 == null ? null : Newtonsoft.Json.JsonConvert.SerializeObject(Jalvitor.Udb.Mobile.App.CurrentApplicationV2));
    }

    public partial interface IAccountApiHandler
    {
        /// <summary>The account the bank feed names for the product.</summary>
        Task<EnrollResponse<BankFeedAccount>> GetBankFeedAccounts(Jalvitor.Udb.Models.JalvitorClearing.BankFeedAccountsRequest request)
            => EnrollBackend.SendAsync<BankFeedAccount>(System.Net.Http.HttpMethod.Post, "api/Account/bank-feed-accounts", request);
    }
}

namespace Jalvitor.Udb.Client.Services
{
    using Jalvitor.Udb.Models.JalvitorClearing;

    public partial interface IUdbJalvitorClearingService
    {
        /// <summary>The member's picks: the accounts, those held elsewhere too when the request asks for its detail.</summary>
        Task<InvestmentAccountsResponse> PicksByMember(string memberId, PicksByMemberRequest request) => GetAccounts(request?.IncludeDetail ?? false, default);

        /// <summary>The application's confirmation mailed again (the back end at the domain sends it).</summary>
        async Task<System.Net.Http.HttpResponseMessage> SendApplicationConfirmationEmail(string domain, ApplicationConfirmationRequest request)
        {
            var client = Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient;
            var content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json");
            return await client.PostAsync(new Uri(new Uri(domain ?? client.BaseAddress.ToString()), "api/Application/confirmation-email"), content);
        }
    }
}

namespace Jalvitor.FinancialPortal.Client.Services
{
    using Jalvitor.Udb.Mobile.Models.Enrollment;
    using Jalvitor.Udb.Models.Enrollment.Documents;

    /// <summary>The document and funding checks the result screen asks of the session's security service.</summary>
    public static class SecurityServiceResultsCalls
    {
        /// <summary>Whether every requested document of the run has come in (its new status).</summary>
        public static async Task<DocumentSubmissionResult> ValidateAllDocumentHaveBeenSubmittedAsync(this ISecurityService securityService, string executionPointId)
        {
            var answer = await EnrollBackend.SendAsync<ResultDocumentSubmission>(System.Net.Http.HttpMethod.Get, "api/ApplicantDocument/" + executionPointId + "/submitted");
            return new DocumentSubmissionResult { IsSuccess = answer.IsSuccess, ResponseData = answer.ResponseData, ErrorMessage = answer.ErrorMessage, ErrorCode = answer.ErrorCode };
        }

        /// <summary>Whether the run's documents may be sent (not sent already, not past the error limit).</summary>
        public static async Task<DocumentSubmissionApiResult> CanProceedWithTheSubmitDocumentAsync(this ISecurityService securityService, string token, string executionPointId)
            => (await EnrollBackend.SendAsync<DocumentSubmissionApiResult>(System.Net.Http.HttpMethod.Get, "api/ApplicantDocument/" + executionPointId + "/can-submit")).ResponseData;

        /// <summary>Whether a live operator is ready to check the applicant's identity.</summary>
        public static async Task<ValidationLiveOperatorResult> ValidationLiveOperator(this ISecurityService securityService)
        {
            var answer = await EnrollBackend.SendAsync<ValidationLiveOperatorTransactionResponseResult>(System.Net.Http.HttpMethod.Get, "api/ApplicantDocument/live-operator");
            return new ValidationLiveOperatorResult { IsSuccess = answer.IsSuccess, ResponseData = answer.ResponseData, ErrorMessage = answer.ErrorMessage, ErrorCode = answer.ErrorCode };
        }

        /// <summary>The funding's authorization posted again.</summary>
        public static Task PostAuthorization(this ISecurityService securityService, Jalvitor.Udb.Models.JalvitorClearing.SubmitPostAuth request)
            => EnrollBackend.SendAsync<object>(System.Net.Http.HttpMethod.Post, "api/Funding/post-authorization", request);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public partial interface ICommandManager
    {
        /// <summary>The command registered under its id (so that the id runs it too), handed back.</summary>
        System.Windows.Input.ICommand GetCommand(string commandId, System.Windows.Input.ICommand command)
        {
            Jalvitor.Udb.Mobile.Core.Models.NamedCommand.Register(commandId, parameter =>
            {
                command.Execute(parameter);
                return Task.FromResult<object>(null);
            });
            return command;
        }
    }
}
