/*
 * Prepares the bundle page's data and the calls it makes. FillEmptyBundlingModels builds
 * placeholder state from resource texts: the page's texts, plus one row per bundle product with
 * status None, all under one heading. BundleServicesCalls adapts the app's services through
 * extension methods. Each back-end call goes through BundleBackend.PostAsync, which posts JSON to
 * the API base address and deserializes the answer. A bundle's status comes from its newest
 * application and the applications that share its bundling reference number. Group display models
 * hold their rows themselves, so GroupItems and Data copy rows in and out.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.YourApplications;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    /// <summary>
    /// The bundle page's other frame: the bundle's pre-built rows (one a product the bundle holds,
    /// none applied for yet), the member's application capabilities, the services it reaches.
    /// </summary>
    public sealed partial class BundleServicesViewModel
    {
        private static class PreferenceKeys
        {
            /// <summary>
            /// The key's text is its own name, "IsFreshApplication".
            /// </summary>
            public const string IsFreshApplication = nameof(IsFreshApplication);
        }

        /// <summary>The products a bundle holds, in their order on the page.</summary>
        private static readonly ProductProcessingType[] BundleProducts = { ProductProcessingType.Checking, ProductProcessingType.Savings, ProductProcessingType.Loan, ProductProcessingType.Secured_Loan };

        private ProductDetail _bundleServices;
        /// <summary>
        /// Filled by FillEmptyBundlingModels. Since every row there gets the same heading, it holds
        /// a single group.
        /// </summary>
        private ObservableCollection<ProductServicesVerticalGroupDisplayModel> _preAssembledList;
        private List<ProductServicesListItemStatus> _bundlingApplicationStatus;
        /// <summary>
        /// Its BundleStatus stays null when GetBundleStatus finds no current application.
        /// </summary>
        private BundlingStatus _bundlingStatus;
        /// <summary>The member's application capabilities (nothing fills them: none enabled).</summary>
        private readonly MemberApplicationCapabilities _application = new MemberApplicationCapabilities();

        /// <summary>
        /// A plain property, so setting it raises no change notification, unlike DisplayBanners.
        /// </summary>
        public bool IsExternal { get; set; }

        private bool _displayBanners;
        public bool DisplayBanners
        {
            get => _displayBanners;
            set => SetProperty(ref _displayBanners, value, nameof(DisplayBanners));
        }

        /// <summary>
        /// Builds a new BundleServiceAccess on every read. Each access therefore gets fresh service
        /// objects around the current _navigationService, and no state is kept between reads.
        /// </summary>
        private BundleServiceAccess Service => new BundleServiceAccess(_navigationService);

        /// <summary>
        /// The page's texts and its pre-built list: a row a bundle product, none applied for.
        /// </summary>
        private void FillEmptyBundlingModels()
        {
            // The name falls back to an empty string when the title resource is missing.
            // Description and Disclosure keep whatever the lookup returns, null included.
            // BundlingApplications starts empty.
            _bundleServices = new ProductDetail
            {
                Name = _resourceManager.GetResourceValue("BundleServices_PageTitle") ?? string.Empty,
                Description = _resourceManager.GetResourceValue("BundleServices_PageSubTitle"),
                Disclosure = _resourceManager.GetResourceValue("BundleServices_PageFooter"),
                BundlingApplications = new List<ProductServicesVerticalDisplayModel>()
            };
            // Read once and given to every row, so the GroupBy below yields one group.
            var heading = _resourceManager.GetResourceValue("BundleServices_GroupHeading");
            // The key and automation id come from the enum name: Secured_Loan gives the resource
            // key "BundleServices_Secured_Loan_Title" and the id "BundleServices_Secured_Loan".
            // Select is lazy, so RowTappedCommand is read when the GroupBy below enumerates the
            // rows.
            var rows = BundleProducts.Select(product => new ProductServicesVerticalDisplayModel
            {
                Title = _resourceManager.GetResourceValue("BundleServices_" + product + "_Title"),
                TitleAutomationId = "BundleServices_" + product,
                GroupHeading = heading,
                ProductProcessingType = product,
                Status = ProductServicesListItemStatus.None,
                RowTappedCommand = RowTappedCommand
            });
            // GroupBy keeps the order in which keys and rows first appear. A null heading is still
            // a valid key. The result is one group holding Checking, Savings, Loan and
            // Secured_Loan in that order, copied in through the GroupItems setter.
            _preAssembledList = new ObservableCollection<ProductServicesVerticalGroupDisplayModel>(rows.GroupBy(row => row.GroupHeading).Select(group => new ProductServicesVerticalGroupDisplayModel
            {
                GroupHeading = group.Key,
                GroupItems = new ObservableCollection<ProductServicesVerticalDisplayModel>(group)
            }));
        }
    }

    /// <summary>The state of a bundle application (its status names).</summary>
    public enum BundleStatus
    {
        /// <summary>
        /// GetBundleStatus returns New when no application in the bundle has a decision, Closed
        /// when all have one, and InProgress otherwise.
        /// </summary>
        New,
        InProgress,
        Closed
    }

    /// <summary>The current bundle application and its status.</summary>
    public sealed class BundlingStatus
    {
        public Guid ReferenceNumber { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Nullable, so "no current application" stays apart from New.
        /// </summary>
        public BundleStatus? BundleStatus { get; set; }
        public Guid? BundlingReferenceNumber { get; set; }
        public CurrentBundlingApplication CurrentBundlingApplication { get; set; }
        public BundleApplication BundleApplication { get; set; }
    }

    /// <summary>The error codes the enrollment's answers carry.</summary>
    public enum UDBErrorCode
    {
        /// <summary>
        /// None is 0, so it is the default of AchInfo.BlockAchReason and of
        /// EligibilityErrorDetail.Code.
        /// </summary>
        None,
        AchEnrollAppStatusNotDue,
        AchEnrollAppStatusDue,
        AchEnrollAppIssueFound,
        EnrollApplicationBlockAchIssueFound
    }

    /// <summary>
    /// The values are powers of two, so statuses combine: Eligible plus RpcPending is 5. None (0)
    /// is the default of EligibilityResponse.Status.
    /// </summary>
    [Flags]
    public enum EligibilityStatus
    {
        None = 0,
        Eligible = 1,
        Ineligible = 2,
        RpcPending = 4
    }

    /// <summary>
    /// NewMemberApplyFlow is 0, so it is the default for
    /// SessionModel.SelectedEnrollmentApplyFlowType.
    /// </summary>
    public enum EnrollmentApplyFlowType
    {
        NewMemberApplyFlow,
        ExistingMemberApplyFlow
    }

    /// <summary>
    /// NotAvailable is 0, the default of WatchedTransactionStatusAbe.TransactionStatus.
    /// </summary>
    public enum AbeTransactionStatus
    {
        NotAvailable,
        Available
    }

    public enum PreferSiposOption { Necessary }

    public enum BiometricProcessType { Fingerprint }

    public enum FlowType { TransactBC, ThinklogicTransactBC }

    /// <summary>What the member may apply for: ACH, money initiation, e-sign, ABE and consumer credit.</summary>
    public sealed class MemberApplicationCapabilities
    {
        /// <summary>
        /// Every part starts as a new object, so readers need no null check unless a setter assigns
        /// null.
        /// </summary>
        public AchInfo AchInfo { get; set; } = new AchInfo();
        public InitiateMoneyInfo InitiateMoneyInfo { get; set; } = new InitiateMoneyInfo();
        public DocuSignCapability DocuSignCapability { get; set; } = new DocuSignCapability();
        public WatchedTransactionStatusAbe WatchedTransactionStatusAbe { get; set; } = new WatchedTransactionStatusAbe();
        public ConsumerCreditApplyFlag ConsumerCreditApplyFlag { get; set; } = new ConsumerCreditApplyFlag();
        /// <summary>
        /// Starts empty, so IsEnrollmentSubmissionCapabilityApplied returns false for every product
        /// until a type is added. It tests membership with Contains.
        /// </summary>
        public List<ProductProcessingType> SubmissionCapabilities { get; set; } = new List<ProductProcessingType>();

        /// <summary>Whether the product's submission capability (its modals) is applied.</summary>
        public bool IsEnrollmentSubmissionCapabilityApplied(ProductProcessingType productProcessingType)
            => SubmissionCapabilities.Contains(productProcessingType);
    }

    public sealed class AchInfo
    {
        public bool IsAchEnabled { get; set; }
        /// <summary>
        /// Defaults to UDBErrorCode.None.
        /// </summary>
        public UDBErrorCode BlockAchReason { get; set; }
    }

    public sealed class InitiateMoneyInfo
    {
        public bool IsInitiateMoneyEnabled { get; set; }
    }

    public sealed class DocuSignCapability
    {
        public bool IDigitalAcceptanceRequired { get; set; }
    }

    public sealed class WatchedTransactionStatusAbe
    {
        public bool IsAbeEnabled { get; set; }
        public AbeTransactionStatus TransactionStatus { get; set; }
        public string TransactionName { get; set; }
    }

    public sealed class ConsumerCreditApplyFlag
    {
        public string Value { get; set; }
    }

    /// <summary>The enrollment session kept on the device.</summary>
    public sealed class SessionModel
    {
        public string PreferredAccountType { get; set; }
        public EnrollmentApplyFlowType SelectedEnrollmentApplyFlowType { get; set; }
        public string EnrollmentWidgetUrl { get; set; }
        public string EnrollmenteToken { get; set; }
        /// <summary>
        /// Null until a product type is stored.
        /// </summary>
        public ProductProcessingType? UdbProductProcessingTypes { get; set; }
    }

    public sealed class AuthenticationModel
    {
        public string AccessToken { get; set; }
    }

    public sealed record EnrollmentEligibilityRequest(ProductProcessingType ProductProcessingType, EnrollmentApplyFlowType EnrollmentApplyFlowType);

    /// <summary>
    /// Records compare by value: two requests with the same product, flow and IsExternal are equal.
    /// </summary>
    public sealed record GenerateEnrollmentUrlRequest(ProductProcessingType ProductProcessingType, EnrollmentApplyFlowType EnrollmentApplyFlowType, bool IsExternal);

    public sealed record GenerateRpcUrlRequest(ProductProcessingType ProductProcessingType, EnrollmentApplyFlowType EnrollmentApplyFlowType, bool IsExistingMember);

    public sealed class EnrollmentUrlResponse
    {
        public string Url { get; set; }
        public string Token { get; set; }
    }

    public sealed class EligibilityResult
    {
        /// <summary>
        /// Pre-created. A JSON answer without this property keeps this instance, whose Status is
        /// None. ErrorMessage stays null unless the answer carries one.
        /// </summary>
        public EligibilityResponse EligibilityResponse { get; set; } = new EligibilityResponse();
        public EligibilityErrorMessage ErrorMessage { get; set; }
    }

    public sealed class EligibilityResponse
    {
        public EligibilityStatus Status { get; set; }
    }

    public sealed class EligibilityErrorMessage
    {
        public EligibilityErrorDetail ErrorDetail { get; set; } = new EligibilityErrorDetail();
    }

    public sealed class EligibilityErrorDetail
    {
        public UDBErrorCode Code { get; set; }
    }

    public sealed class BiMetricResponse
    {
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Null when the answer has no data, so check it before reading the two flags.
        /// </summary>
        public BiMetricData Data { get; set; }
    }

    public sealed class BiMetricData
    {
        public bool IsBiometricFlowEnabled { get; set; }
        public bool IsEnrolled { get; set; }
    }

    /// <summary>The biometric security screen's parameter.</summary>
    public sealed record ImproveSecurity(object Source, PreferSiposOption PreferSiposOption, BiometricProcessType BiometricProcessType, FlowType FlowType, bool IsExternal, string Token);

    public sealed class GetExternalMemberAccountListResponse
    {
        public string Error { get; set; }
        /// <summary>
        /// Starts empty, so PayLoanTo's fallback has an empty list and a null Error.
        /// </summary>
        public List<object> AccountList { get; set; } = new List<object>();
    }

    public static class GetLoanAccountsModel
    {
        public sealed class LoanAccountsFilter
        {
            /// <summary>
            /// AdditionalFilter fills this with the text "User", the property's own name.
            /// </summary>
            public string User { get; set; }
        }

        /// <summary>The loan account lookup's filter: the member's own accounts.</summary>
        public static LoanAccountsFilter AdditionalFilter() => new LoanAccountsFilter { User = nameof(LoanAccountsFilter.User) };
    }

    public static class CommonResources
    {
        public const string GenericErrorMessageKey = "GenericErrorMessage";

        /// <summary>
        /// Resolves IResourceManager from the container on each call.
        /// </summary>
        public static string Get(string key)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IResourceManager>().GetResourceValue(key);
    }

    /// <summary>The services the bundle page reaches through its <c>Service</c> accessor.</summary>
    public sealed class BundleServiceAccess
    {
        public BundleServiceAccess(INavigationService navigationService)
        {
            NavigationService = navigationService;
        }

        public INavigationService NavigationService { get; }
        /// <summary>
        /// Each of these objects is created once per BundleServiceAccess. Because Service builds a
        /// new access on every read, they are in effect new per read.
        /// </summary>
        public BundleApplicationService ApplicationService { get; } = new BundleApplicationService();
        public BundleAbeApiHandler AbeApiHandler { get; } = new BundleAbeApiHandler();
        public BundleCibApiHandler CibApiHandler { get; } = new BundleCibApiHandler();
        public BundleCacheService CacheService { get; } = new BundleCacheService();
    }

    public sealed class BundleApplicationService
    {
        public BundleAchService Ach { get; } = new BundleAchService();
    }

    public sealed class BundleAchService
    {
        /// <summary>Whether the member's ACH block is an issue of this member (the back end's answer).</summary>
        public Task<bool> IsBlockAchReasonIssueForSpecificMember()
            => BundleBackend.PostAsync<bool>("api/Enroll/ach/blockReasonIssue", new { });
    }

    public sealed class BundleAbeApiHandler
    {
        /// <summary>
        /// The body is a JSON object with a single TransactionName field.
        /// </summary>
        public Task<EnrollmentUrlResponse> GenerateEnrollUrl(string transactionName)
            => BundleBackend.PostAsync<EnrollmentUrlResponse>("api/Enroll/abe/enrollUrl", new { TransactionName = transactionName });
    }

    public sealed class BundleCibApiHandler
    {
        public Task<GetExternalMemberAccountListResponse> GetExternalMemberAccountList(string accessToken, string channel, string user)
            => BundleBackend.PostAsync<GetExternalMemberAccountListResponse>("api/Enroll/externalMemberAccounts", new { AccessToken = accessToken, Channel = channel, User = user });
    }

    public sealed class BundleCacheService
    {
        /// <summary>The accounts a loan can be paid to: the ones kept on the device.</summary>
        public GetExternalMemberAccountListResponse PayLoanTo
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageKeyHandler>().LoanPaymentTo ?? new GetExternalMemberAccountListResponse();
    }

    /// <summary>The enrollment's calls on the back end (its base address).</summary>
    internal static class BundleBackend
    {
        /// <summary>
        /// Every request and answer in this file passes through here. A failing status throws
        /// instead of returning a value, so callers get an exception rather than a default.
        /// </summary>
        public static async Task<T> PostAsync<T>(string path, object body)
        {
            // A new client is made for each call and disposed when the method ends, after the
            // content has been read.
            using var client = new System.Net.Http.HttpClient();
            // Trimming the base address's trailing slashes before adding "/" yields exactly one
            // slash, whether or not the base ends in one. The body is serialized to UTF-8 JSON.
            var response = await client.PostAsync(Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL.TrimEnd('/') + "/" + path,
                new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json"));
            // Throws HttpRequestException for any status outside 2xx, before the body is read.
            response.EnsureSuccessStatusCode();
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
        }
    }

    /// <summary>The bundle page's calls on the app's services, in the forms it makes them.</summary>
    public static class BundleServicesCalls
    {
        /// <summary>
        /// The text "SessionModel". GetSessionModel and SaveSessionModel both use it, so they read
        /// and write the same entry.
        /// </summary>
        private const string SessionModelKey = nameof(SessionModel);

        public static string GetResoureValue(this IResourceManager resourceManager, string key) => resourceManager.GetResourceValue(key);

        /// <summary>
        /// With no cancel text, a one-button alert is shown and the result becomes true once it
        /// completes. Otherwise the dialog's own two-button answer is returned.
        /// </summary>
        public static Task<bool> ShowSlimAlert(this IDialogService dialogService, string message, string actionButtonText, string cancelButtonText = null, string title = null)
            => cancelButtonText == null
                ? dialogService.ShowAlertAsync(message).ContinueWith(_ => true)
                : dialogService.ShowAlertAsync(message, actionButtonText, cancelButtonText);

        /// <summary>
        /// The alert's task is discarded, so this returns before the alert is closed. The dialog
        /// service is resolved from the container.
        /// </summary>
        public static void ShowGeneralError(this IErrorService errorService, string message)
            => _ = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IDialogService>().ShowAlertAsync(message);

        public static Task HideLoadingFromUpstream(this ILoadingService loadingService) => loadingService.HideLoading();

        /// <summary>
        /// Asks the app's Preferences whether the key exists, passing null as the second argument.
        /// </summary>
        public static bool DoesKeyExist(this IPreferencesService preferencesService, string key)
            => Jalvitor.Udb.Mobile.Core.Services.General.Preferences.ContainsKey(key, null);

        public static SessionModel GetSessionModel(this ILocalStorageKeyHandler handler)
            => handler.Get<SessionModel>(SessionModelKey) ?? new SessionModel();

        public static void SaveSessionModel(this ILocalStorageKeyHandler handler, SessionModel sessionModel)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILocalStorageManager>().SetValue(SessionModelKey, sessionModel);

        public static AuthenticationModel GetAuthenticationModel(this ILocalStorageKeyHandler handler)
            => new AuthenticationModel { AccessToken = Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Token.BearerToken };

        public static async Task PopToRootAndGoToFirstAndThirdTab(this INavigationService navigationService)
            => await navigationService.PopToRootAsync();

        public static Task PushToImproveSecurityScreen(this INavigationService navigationService, ProductProcessingType productProcessingType, ImproveSecurity tokenParameter)
            => navigationService.PushAsync(AppConstants.ImproveSecurityPageName);

        public static Task OpenDisclosure(this IDisclaimerHelper disclaimerHelper, string pageTitle)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>()
                .OpenUrl(Jalvitor.Udb.Mobile.Core.Constants.UnauthenticatedConstants.DisclosureAddress(Uri.EscapeDataString(pageTitle ?? string.Empty)));

        public static async Task GenerateAuthenticationUrl(this IApplicationProperties applicationProperties, string consumerCreditApplyFlag)
        {
            // The URL is opened only after the back end answers. A failed post throws before
            // anything opens.
            var response = await BundleBackend.PostAsync<EnrollmentUrlResponse>("api/Enroll/authenticationUrl", new { ConsumerCreditApplyFlag = consumerCreditApplyFlag });
            await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().OpenUrl(response.Url);
        }

        public static EnrollmentEligibilityRequest ToEnrollmentEligibility(this ProductProcessingType productProcessingType, EnrollmentApplyFlowType enrollmentApplyFlowType)
            => new EnrollmentEligibilityRequest(productProcessingType, enrollmentApplyFlowType);

        public static Task<EligibilityResult> GetEligibility(this IEnrollApiHandler handler, EnrollmentEligibilityRequest request)
            => BundleBackend.PostAsync<EligibilityResult>("api/Enroll/eligibility", request);

        public static Task<EnrollmentUrlResponse> GenerateRpcUrl(this IEnrollApiHandler handler, GenerateRpcUrlRequest request)
            => BundleBackend.PostAsync<EnrollmentUrlResponse>("api/Enroll/rpcUrl", request);

        public static Task<EnrollmentUrlResponse> GenerateEnrollmentUrl(this IEnrollApiHandler handler, GenerateEnrollmentUrlRequest request)
            => BundleBackend.PostAsync<EnrollmentUrlResponse>("api/Enroll/enrollmentUrl", request);

        public static Task<BiMetricResponse> GetBiometricStatus(this IEnrollApiHandler handler)
            => BundleBackend.PostAsync<BiMetricResponse>("api/Enroll/biometricStatus", new { });

        /// <summary>The member's bundle applications (the applications list's bundles).</summary>
        public static async Task<IEnumerable<AllApplicationsResponse>> GetBundlingApplicationsInfo(this IEnrollmentInfoHelper helper)
            => (await helper.GetApplicationList())?.Where(application => application.IsBundle);

        /// <summary>The bundle application being worked on: the latest one.</summary>
        public static AllApplicationsResponse GetCurrentApplication(this IEnrollmentInfoHelper helper, List<AllApplicationsResponse> applications)
            => applications.OrderByDescending(application => application.CreatedDate).FirstOrDefault();

        /// <summary>New while no product of the current bundle has a decision, closed once each has one.</summary>
        public static BundleStatus? GetBundleStatus(this IEnrollmentInfoHelper helper, List<AllApplicationsResponse> applications)
        {
            var current = helper.GetCurrentApplication(applications);
            // A null current application means the list was empty. The status is then null rather
            // than New.
            if (current == null)
            {
                return null;
            }
            // The list always includes the current application itself, so it is never empty. Each
            // entry is true when that application has a non-empty decision.
            var decided = applications.Where(application => application.BundlingReferenceNumber == current.BundlingReferenceNumber).Select(application => !string.IsNullOrEmpty(application.ApplicationDecision)).ToList();
            // For example, decisions "", "Approved" and "" give false, true, false, which is
            // InProgress. All non-empty gives Closed, and all empty gives New.
            return decided.All(d => !d) ? BundleStatus.New : decided.All(d => d) ? BundleStatus.Closed : BundleStatus.InProgress;
        }

        public static CurrentBundlingApplication GetCurrentBundlingApplication(this IEnrollmentInfoHelper helper, Guid reservationId)
            => new CurrentBundlingApplication { ApplicationPublicId = reservationId };

        public static BundleApplication GetBundleApplication(this IEnrollmentInfoHelper helper, Guid referenceNumber)
            => new BundleApplication();

        /// <summary>The application's products as the bundle's rows.</summary>
        public static List<ProductServicesVerticalDisplayModel> MapToBundleServices(this IEnrollmentInfoHelper helper, AllApplicationsResponse application)
            => (application.Products ?? new List<Products>()).Select(product => new ProductServicesVerticalDisplayModel
            {
                Title = product.ProductName,
                SubTitle = product.Description,
                GroupHeading = product.ProductClass,
                ProductProcessingType = Enum.TryParse(product.ProductType, true, out ProductProcessingType type) ? type : ProductProcessingType.Checking,
                Status = string.IsNullOrEmpty(application.ApplicationDecision) ? ProductServicesListItemStatus.Pending
                    : application.ApplicationDecision.Equals(nameof(ProductServicesListItemStatus.Declined), StringComparison.OrdinalIgnoreCase) ? ProductServicesListItemStatus.Declined : ProductServicesListItemStatus.Approved
            }).ToList();

        public static List<ProductServicesVerticalDisplayModel> GetBundlingProductsStatuses(this IEnrollmentInfoHelper helper, List<ProductServicesVerticalDisplayModel> bundlingList)
            => bundlingList;

        public static void AssignBundleStatusToBundleList(this IEnrollmentInfoHelper helper)
        {
        }

        /// <summary>The rows' automation ids made from their product, so each row is found once.</summary>
        public static ObservableCollection<ProductServicesVerticalGroupDisplayModel> UpdateBundleUIWithValidIds(this IEnrollmentInfoHelper helper, ObservableCollection<ProductServicesVerticalGroupDisplayModel> groups)
        {
            // Each group is itself a collection of rows, so SelectMany walks every row of every
            // group.
            foreach (var row in groups.SelectMany(group => group))
            {
                // Uses the same form FillEmptyBundlingModels builds: Loan gives
                // "BundleServices_Loan".
                row.TitleAutomationId = "BundleServices_" + row.ProductProcessingType;
            }
            // Returns the same collection it was given, changed in place.
            return groups;
        }

        public static async Task<List<AlertBannerListItem>> GetHomeListAlert(this IListAlertBannerHelper helper)
            => await helper.GetAlertBanners() ?? new List<AlertBannerListItem>();

        public static IEnumerable<AlertBannerListItem> MapToListObservables(this List<AlertBannerListItem> list, Action<AlertBannerListItem> closeAction)
            => list.Select(item =>
            {
                item.Alert = item;
                item.CloseCommand = new Xamarin.Forms.Command(() => closeAction(item));
                return item;
            });

        public static Task<bool?> OnClosePress(this IHomeUbertTileAlerts alerts, AlertBannerListItem alert)
        {
            // Records the dismissal through the banner helper resolved from the container. The
            // call then returns an already completed true.
            Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IListAlertBannerHelper>().AddNotificationDismissed(alert);
            return Task.FromResult<bool?>(true);
        }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    /// <summary>The kinds of product an application is processed as.</summary>
    public enum ProductProcessingType { ACH, Savings, Checking, Loan, Secured_Loan }
}

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>Where a bundle row's application stands.</summary>
    public enum ProductServicesListItemStatus
    {
        /// <summary>
        /// Pre-built bundle rows use None. MapToBundleServices gives Pending for no decision,
        /// Declined for a "Declined" decision in any case, and Approved for any other decision.
        /// </summary>
        None,
        Pending,
        Approved,
        Declined
    }

    public sealed partial class ProductServicesVerticalDisplayModel
    {
        public ProductServicesListItemStatus Status { get; set; }
        public Jalvitor.Udb.Models.Enrollment.Bundling.ProductProcessingType ProductProcessingType { get; set; }
        public string GroupHeading { get; set; }
    }

    public sealed partial class ProductServicesVerticalGroupDisplayModel
    {
        /// <summary>
        /// An alias of GroupKey, so both names read and write the same value.
        /// </summary>
        public string GroupHeading { get => GroupKey; set => GroupKey = value; }

        public ObservableCollection<ProductServicesVerticalDisplayModel> GroupItems
        {
            // Returns a new copy on each read, so adding to the returned collection leaves the
            // group unchanged.
            get => new ObservableCollection<ProductServicesVerticalDisplayModel>(this);
            set
            {
                // Replaces the group's rows: it clears them, then adds the given rows in order. A
                // null value makes the foreach throw.
                Clear();
                foreach (var row in value)
                {
                    Add(row);
                }
            }
        }
    }

    public sealed partial class ProductDetail
    {
        public string Name { get; set; }
        public string Disclosure { get; set; }
        public List<ProductServicesVerticalDisplayModel> BundlingApplications { get; set; } = new List<ProductServicesVerticalDisplayModel>();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public sealed partial class AlertBannerListItem
    {
        /// <summary>The alert the banner shows.</summary>
        public AlertBannerListItem Alert { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        public const string WidgetPageName = "WidgetPage";
        public const string LoanTransfersPageName = "LoanTransfersPage";
        /// <summary>
        /// PushToImproveSecurityScreen pushes this page name.
        /// </summary>
        public const string ImproveSecurityPageName = "ImproveSecurityPage";
        /// <summary>
        /// The constant's text is its own name, "Enrollment".
        /// </summary>
        public const string Enrollment = nameof(Enrollment);
    }
}

namespace Jalvitor.Extensions
{
    public static class BundleStringExtensions
    {
        /// <summary>The text, or null when it is null or empty.</summary>
        public static string WhenNotNullOrEmpty(this string text) => string.IsNullOrEmpty(text) ? null : text;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class ApplicationProperties
    {
        public List<object> ExternalAccounts { get; set; }
    }
}
