using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorClearing;
using EnrollAccount = Jalvitor.Udb.Models.Enrollment.Account.Account;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    /// <summary>The funding a product link's application goes on with: the transfer kept by the funding screens.</summary>
    public sealed class NavigationViewModelHelper
    {
        public BankTransferFundingModel BankTransferFundingModel { get; set; } = new BankTransferFundingModel();
    }

    public sealed class BankTransferFundingModel
    {
        public decimal? Amount { get; set; }
        public string ExternalAccount { get; set; }
    }

    /// <summary>The enrollment's values kept on the device that the results read without a view model's services.</summary>
    public static class StaticServices
    {
        static ILocalStorageManager Storage => AppContainer.Instance.Resolve<ILocalStorageManager>();

        /// <summary>The funding kept for the application (none kept: no amount, no account).</summary>
        public static async Task<NavigationViewModelHelper> GetNavigationViewModelHelper()
            => await Storage.GetAsync<NavigationViewModelHelper>(nameof(NavigationViewModelHelper)) ?? new NavigationViewModelHelper();

        /// <summary>Fills the clearing account's funding details from the funding kept, and gives its process a new id.</summary>
        public static async Task<Guid> PopulateProcessFundingDetailsHR(ProcessFundingDetailsHR details)
        {
            var funding = (await GetNavigationViewModelHelper()).BankTransferFundingModel;
            details.Amount = funding?.Amount ?? 0;
            details.ExternalAccount = funding?.ExternalAccount;
            return Guid.NewGuid();
        }

        /// <summary>Whether the application kept had OFAC issues.</summary>
        public static bool HadOfacIssues()
            => Storage.GetAsync<ApplicationInfo>(KnownKeys.ApplicationInfoKey).GetAwaiter().GetResult()?.HadOFACIssues == true;
    }

    /// <summary>The results' error popups: a bundle's error, and a service's.</summary>
    public static class PopUpServices
    {
        static IErrorService Errors => AppContainer.Instance.Resolve<IErrorService>();

        /// <summary>Shows the bundle's error (its message under its code).</summary>
        public static async void OnBundlingError(string message, string title, bool closes, object detail, string code, object content, bool showFooter, NavigationSource navigationSource)
            => await Errors.ShowError(message, code ?? title);

        /// <summary>Shows the service's error for the product named.</summary>
        public static Task OnService(ServiceError error, bool closes, string productName, object detail, IErrorService errorService,
            ILocalStorageManager localStorageManager, object content, object action, bool showFooter)
            => (errorService ?? Errors).ShowError(productName, error.ToString());
    }

    /// <summary>The confirmation code of an account a new application opened.</summary>
    public static class BankConfirmationCodeHelper
    {
        /// <summary>The account's number (the enrollment's account's, else the one chosen), its id when it has none.</summary>
        public static string ConvertToConfirmationCode(NavigationSource navigationSource, IDictionary<string, string> parameters, EnrollAccount enrollAccount, EnrollAccount account)
            => enrollAccount?.Number ?? account?.Number ?? enrollAccount?.ID ?? account?.ID;
    }

    /// <summary>
    /// The bundle's way on from the results: its status texts, its decision (redirecting to the
    /// bundle when the decision is pending), the navigator's values to open it, its documents' review.
    /// </summary>
    public sealed class BundlingNavigationHelper
    {
        readonly IEnrollApiHandler _enrollApiHandler;
        readonly object _viewModel;
        readonly ILocalStorageManager _localStorageManager;

        public BundlingNavigationHelper(IEnrollApiHandler enrollApiHandler, object viewModel, ILocalStorageManager localStorageManager)
        {
            _enrollApiHandler = enrollApiHandler;
            _viewModel = viewModel;
            _localStorageManager = localStorageManager;
        }

        /// <summary>The bundle's kept status and its title (none kept: empty).</summary>
        public async Task<(string, string)> GetStatus()
        {
            var detail = await _localStorageManager.GetAsync<MPStatusDetail>(StringConstants.MP_STATUS_DETAIL_KEY);
            return (detail?.ApplicationStatus, detail?.ApplicationStatusTitle);
        }

        /// <summary>The bundle's decision: a pending one redirects to the bundle's navigator with the confirmation number.</summary>
        public Task<DecisionStatusModel> GetBundleDecisionStatusAsync(DecisionStatusEnum decisionStatus, string confirmationNumber)
        {
            var pending = decisionStatus.IsPending();
            return Task.FromResult(new DecisionStatusModel
            {
                DecisionStatus = decisionStatus,
                Status = decisionStatus.ToString(),
                Pending = pending,
                Redirect = pending,
                Success = decisionStatus == DecisionStatusEnum.PASS,
                Fail = decisionStatus == DecisionStatusEnum.FAIL,
                ConfirmationNumber = confirmationNumber,
                NavigationParams = new Dictionary<string, string>
                {
                    { CommonNavigationParams.Navigation, "bundling" },
                    { nameof(DecisionStatusModel.ConfirmationNumber), confirmationNumber }
                }
            });
        }

        /// <summary>The navigator's values to open the bundle of the application: its navigation and id.</summary>
        public Task<(string, string)> GetNavigatorOpenBundlingParamsAsync(string applicationId)
            => Task.FromResult(("bundling", applicationId));

        /// <summary>The text key of the bundle's review-documents button.</summary>
        public string ReviewDocumentKey() => nameof(ReviewDocumentKey);

        /// <summary>Keeps the documents' review state of the bundle under its key.</summary>
        public Task SubmitDocument(string key, string status) => _localStorageManager.SetAsync(key, status);
    }
}

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed partial class DecisionStatusModel
    {
        /// <summary>The decision as the back end gives it: its message, status, condition and reason.</summary>
        public DecisionStatusModel(string message, string status, string condition, string reasonCode, Dictionary<string, string> navigationParams)
        {
            Message = message;
            Status = status;
            Condition = condition;
            ReasonCode = reasonCode;
            NavigationParams = navigationParams;
            var decision = Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.ResultsExtensions.ToDecisionStatusEnum(status);
            DecisionStatus = decision;
            Success = decision == DecisionStatusEnum.PASS;
            Fail = decision == DecisionStatusEnum.FAIL;
            Pending = Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.ResultsExtensions.IsPending(decision);
        }

        public string Message { get; set; }
        public string Status { get; set; }
        public string Condition { get; set; }
        public string ReasonCode { get; set; }
        public bool Success { get; set; }
        public bool Fail { get; set; }
        public bool Pending { get; set; }
        /// <summary>Whether the decision sends the user elsewhere (NavigationParams say where).</summary>
        public bool Redirect { get; set; }
        public Dictionary<string, string> NavigationParams { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.YourApplications
{
    public sealed partial class AllApplicationsResponse
    {
        /// <summary>The application's decision and its results by account (each account's type and message).</summary>
        public Jalvitor.Udb.Models.Enrollment.Application.ApplicationDecision ApplicationInfo { get; set; }
        public List<ApplicationAccountsResult> ApplicationResult { get; set; } = new List<ApplicationAccountsResult>();
    }

    public sealed class ApplicationAccountsResult
    {
        public List<ApplicationAccountResult> Accounts { get; set; } = new List<ApplicationAccountResult>();
    }

    public sealed class ApplicationAccountResult
    {
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment.ProductType AccountType { get; set; }
        public string AccountMessage { get; set; }
        /// <summary>Whether the account's number and routing can be shown yet.</summary>
        public bool AccountInformationAvailable { get; set; }
    }
}
