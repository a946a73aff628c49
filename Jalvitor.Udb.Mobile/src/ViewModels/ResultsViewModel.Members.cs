/*
 * Holds the results screen's state and the steps that fill it from the application it was opened
 * with. Assigning ApplicationInformationResponse also rebuilds the applicant read as
 * applicantInfo, and most steps and helpers read one of these two. DataLoad loads the
 * application's decision once, and TryAgain reloads it on request. Further steps set the routing
 * number, the bundle and cross-sell error layout, the document checks and the decision texts.
 * Small nested helpers hold a reference to this view model and read its state to mail a
 * confirmation, sort accounts, build product rows and read theme colours.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Identity.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client.Services;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Enrollment.Account;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Views;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Models.Enums;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enrollment;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared;
using DecisionResultEnum = Jalvitor.Udb.Mobile.Utilities.Enumerations.DecisionResultEnum;
using MarkdownEngine = Jalvitor.Udb.Mobile.Utilities.MarkdownEngine;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
namespace Jalvitor.Udb.Mobile.ViewModels
{
    // The result screen's own state and steps that its first-commit half reads and calls.
    public sealed partial class ResultsViewModel : EnrollmentBaseViewModel
    {
        #region State
        /// <summary>
        /// Written only by the ApplicationInformationResponse setter, and null whenever no
        /// application is set, so every reader here null-checks it.
        /// </summary>
        private CurrentActiveApplicant applicantInfo;
        private CurrentBundlingApplication currentBundlingApplication;
        private CurrentBundlingApplication currentBundlingAppication;
        private bool isBundlingApplication;
        /// <summary>
        /// Never null: it starts empty, and each OnBundlingError overload that sets it swaps a null
        /// list for an empty one.
        /// </summary>
        private List<ApplicantConditionError> errorDetails = new List<ApplicantConditionError>();
        private string accountName;
        private bool isMpEnrollment;
        private bool shouldShowFooter;
        private string winningCondition;
        private bool isCrossSell;
        private bool isProductCloud;
        private bool productCloudStatusMode;
        private bool statusBackgroundMode;
        private bool isTransferType2Boarding;
        private bool isMaterialFinishTasKProcessIsComplete;
        private bool isFormNotPdfAvailable;
        private bool isAddressPOBoxApplication;
        private bool isNewAccountForDeclinesAndPending;
        private bool isMCMenu;
        private bool isJalvitorInvest;
        private string bundleName;
        private string app;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string accountsCategory = string.Empty;
        private DecisionStatusEnum decisionStatus;
        private Color _statusBackGroundColor;
        private Color _statusBackGroundColorForInvestBundle;
        private string _productName;
        private string _routingNumberText;
        private string _textAccount;
        private string _secondaryButtonLabel;
        /// <summary>
        /// Visible by default; only the OnBundlingError overload that takes
        /// doNotApplicationTryAgain can hide it.
        /// </summary>
        private bool _tryAgainVisible = true;
        private object _cardItemSource;

        // The document kinds whose rows the submit button counts and lists.
        /// <summary>The document types the submit button answers: the support documents (the identity checks, Jumio and file check, are not submitted here).</summary>
        private readonly List<int> buttonToUpdate = new[]
        {
            ApplicantDocumentType.AdditionalDocument, ApplicantDocumentType.BPASupportDocument, ApplicantDocumentType.BRMSupportDocument, ApplicantDocumentType.CSSupportDocument,
            ApplicantDocumentType.NicknameSupportDocument, ApplicantDocumentType.PhoneSupportDocument, ApplicantDocumentType.SRSSupportDocument
        }.Select(type => type.Value).ToList();

        // Conditions of the decision grouped as the screen reads them.
        private readonly List<string> _securityFreezeConditions = new List<string>();
        private readonly List<string> _haveCheckDeposit = new List<string>();
        private readonly List<string> WaitingList = new List<string>();
        private readonly List<string> massageConditions = new List<string>();
        #endregion

        #region Properties
        /// <summary>
        /// Set only through ApplicationInformationResponse, so that applicantInfo always matches
        /// the application shown.
        /// </summary>
        private ApplicationInformation _applicationInformationResponse;

        /// <summary>The application shown; its applicant (read as applicantInfo) is made from it the way GetApplication makes it.</summary>
        public ApplicationInformation ApplicationInformationResponse
        {
            get => _applicationInformationResponse;
            set
            {
                _applicationInformationResponse = value;
                // The applicant is rebuilt on every assignment, even when the same object is
                // assigned again. Assigning null clears it, so the account lookups and product
                // rows then see no accounts.
                applicantInfo = value == null ? null : ActiveApplicantOf(value);
            }
        }

        private static CurrentActiveApplicant ActiveApplicantOf(ApplicationInformation information)
        {
            // ToStandardization can yield null, so each later step uses null-conditional reads and
            // can give an applicant with a null Application.
            var standard = information.ToStandardization();
            // Only the first applicant is kept, and only its first personal record. With two
            // applicants on one application, the second is never read here.
            var first = standard?.Applicant?.FirstOrDefault();
            return new CurrentActiveApplicant
            {
                Application = standard,
                Person = new ApplicantPerson { Applicant = first, PersonalInformation = first?.Applicants?.FirstOrDefault() }
            };
        }

        /// <summary>
        /// Starts as an empty list, so reading it needs no null check.
        /// </summary>
        public List<Jalvitor.Udb.Models.Enrollment.Account.Account> Accounts { get; set; } = new List<Jalvitor.Udb.Models.Enrollment.Account.Account>();

        public CurrentActiveApplicant CurrentApplicantV2 => applicantInfo;

        /// <summary>
        /// False when no application is set, because the null-coalescing default applies.
        /// </summary>
        public bool IsProductLink => ApplicationInformationResponse?.IsProductLink() ?? false;

        public bool IsBundlingApplication => isBundlingApplication;

        public bool IsChexsystemError { get; set; }

        public bool IsJalvitorInvest { get; set; }

        public bool HadChexSystems { get; set; }

        public bool Boarding { get; set; }

        /// <summary>
        /// A fixed constant, not derived from the application.
        /// </summary>
        public string ApplicationRestart => StringConstants.TEN_MINUTE;

        /// <summary>
        /// Always "True", the text form of the flag the dashboard is handed.
        /// </summary>
        public string DashboardViewBackToFlag => bool.TrueString;

        /// <summary>
        /// This property and the bound ones below store their value through the base's SetValue, as
        /// the other bound properties do.
        /// </summary>
        public string ProductName
        {
            get => _productName;
            set => SetValue(ref _productName, value);
        }

        public string RoutingNumber
        {
            get => _routingNumberText;
            set => SetValue(ref _routingNumberText, value);
        }

        public string TextAccount
        {
            get => _textAccount;
            set => SetValue(ref _textAccount, value);
        }

        public string SecondaryButtonLabel
        {
            get => _secondaryButtonLabel;
            set => SetValue(ref _secondaryButtonLabel, value);
        }

        public string PrimaryButtonText
        {
            get => _primaryButtonText;
            set => SetValue(ref _primaryButtonText, value);
        }

        public bool TryAgainVisible
        {
            get => _tryAgainVisible;
            set => SetValue(ref _tryAgainVisible, value);
        }

        public object CardItemSource
        {
            get => _cardItemSource;
            set => SetValue(ref _cardItemSource, value);
        }

        public SDTOptions SelectedWorkFlow
        {
            get => _selectedWorkFlow;
            set => SetValue(ref _selectedWorkFlow, value);
        }
        #endregion
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ResultsViewModel
    {
        #region Services the screen reads beside its constructor's
        /// <summary>
        /// Resolved from the container on every read rather than kept in a field.
        /// </summary>
        private IAnalyticService _analyticService => AppContainer.Instance.Resolve<IAnalyticService>();
        #endregion

        #region Steps
        /// <summary>
        /// Guards DataLoad so that it loads only once per view model. TryAgain calls GetApplication
        /// directly and does not check this flag.
        /// </summary>
        private bool _applicationLoaded;

        /// <summary>Loads the application the screen was opened with (its decision read), once, when its query named one.</summary>
        private async Task DataLoad()
        {
            // The flag is set before the await, so a second call made while the first is still
            // loading also returns early.
            if (ApplicationInformationResponse == null || _applicationLoaded)
                return;
            _applicationLoaded = true;
            await GetApplicationAsync(ApplicationInformationResponse.ID.ToString());
        }

        /// <summary>
        /// GetApplication runs to its end synchronously, so the task returned has already
        /// completed.
        /// </summary>
        private Task GetApplicationAsync(string applicationId)
        {
            GetApplication(applicationId);
            return Task.CompletedTask;
        }

        /// <summary>A try again reloads the application once more.</summary>
        private async void TryAgain()
        {
            // The flag is raised for the whole reload, and the finally block lowers it even when
            // GetApplication throws.
            isTryAgainOnProcess = true;
            try
            {
                // When no application is set, nothing is reloaded, but the flag is still raised
                // and lowered.
                if (ApplicationInformationResponse != null)
                    GetApplication(ApplicationInformationResponse.ID.ToString());
                await Task.CompletedTask;
            }
            finally
            {
                isTryAgainOnProcess = false;
            }
        }

        /// <summary>Whether the application moves money in (one of its products is a transfer).</summary>
        private static bool IsTransferType(ApplicationInformation application)
            => application?.Products?.Any(product => product.ProductType?.IndexOf(TransferProduct, StringComparison.OrdinalIgnoreCase) >= 0) ?? false;

        private const string TransferProduct = "Transfer";
        /// <summary>
        /// Matched as a case-insensitive substring of a document's status, so "In Review" and
        /// "Reviewed" both count.
        /// </summary>
        private const string InReviewStatus = "Review";

        /// <summary>
        /// A clearing account shows no routing number. With isClearing true, the flag is false and
        /// the text is empty. With false, the text is the application's Routing, or null when there
        /// is no application.
        /// </summary>
        private void SetRoutingNumberVisibilityAndMargin(ProductType product, bool isClearing)
        {
            _isRoutingNumber = !isClearing;
            _routingNumber = isClearing ? string.Empty : ApplicationInformationResponse?.Routing;
            RoutingNumber = _routingNumber;
        }

        /// <summary>
        /// A null isClearing is read as not clearing, so the routing number shows.
        /// </summary>
        private void SetRoutingNumberVisibilityAndMargin(ProductType product, bool? isClearing)
            => SetRoutingNumberVisibilityAndMargin(product, isClearing ?? false);

        /// <summary>
        /// Like the overload above, but it sets only the flag and the bound text and leaves
        /// _routingNumber unchanged.
        /// </summary>
        private void SetBundleRoutingNumberVisibility(bool isClearing)
        {
            _isRoutingNumber = !isClearing;
            RoutingNumber = isClearing ? string.Empty : ApplicationInformationResponse?.Routing;
        }

        /// <summary>
        /// A single flag shows or hides the confirmation number, the separator and the mail
        /// description together.
        /// </summary>
        private void DisplayApplicationStatus(bool show)
        {
            ConfirmationNumberVisible = show;
            SeparatorVisible = show;
            IsMailDescVisible = show;
        }

        /// <summary>
        /// The frame is 64 high when either security-freeze condition holds, and 79 otherwise.
        /// </summary>
        private void SetSecurityFreezeHeights()
            => FrameHeight = IsSecurityFreezeChexsystemsCondition || IsSecurityFreezeThirdPartyCondition ? 64 : 79;

        /// <summary>
        /// The plural label applies from two documents up. A null list, an empty list or a single
        /// document gets the singular label.
        /// </summary>
        private void SetButtonLabel()
            => ButtonLabel = DocumentItemList != null && DocumentItemList.Count > 1 ? StringConstants.SUBMIT_DOCUMENTS : StringConstants.SUBMIT_DOCUMENT;

        /// <summary>The error layout shows for a bundle or a cross-sell application whose error is set (a decline already shown stays).</summary>
        private void SetBundleOrCrossSellError()
        {
            // This can only turn the layout on; it never hides it, so an error already shown stays
            // visible.
            if ((isBundlingApplication || IsCrossSellApplication) && !string.IsNullOrEmpty(ErrorPageContent))
                IsBundleErrorLayoutVisible = true;
        }

        private void OnBundlingError(List<ApplicantConditionError> errors, string title, string content, bool showFooter = false, object detail = null, string errorCode = null)
        {
            // The errors are stored before the layout is shown, so a view that binds to the
            // details finds them filled in.
            errorDetails = errors ?? new List<ApplicantConditionError>();
            ShowBundlingError(title, content, showFooter, errorCode);
        }

        private void OnBundlingError(string title, string content, bool showFooter, string detail)
            => ShowBundlingError(title, content, showFooter, null);

        private void OnBundlingError(string title, string content, bool doNotApplicationTryAgain, bool showFooter, List<ApplicantConditionError> errors)
        {
            errorDetails = errors ?? new List<ApplicantConditionError>();
            // The Try again button is hidden exactly when doNotApplicationTryAgain is true.
            TryAgainVisible = !doNotApplicationTryAgain;
            ShowBundlingError(title, content, showFooter, null);
        }

        /// <summary>
        /// All three OnBundlingError overloads finish here. The error text is set, the button
        /// always reads OK, and the layout and error view are switched on.
        /// </summary>
        private void ShowBundlingError(string title, string content, bool showFooter, string errorCode)
        {
            ErrorPageTitle = title;
            ErrorPageContent = content;
            ErrorPageButtonText = Localize.GetValue(ResourceConstants.OK);
            IsBundleErrorLayoutVisible = true;
            ShowBundleFooterView = showFooter;
            IsErrorViewEnabled = true;
        }

        /// <summary>
        /// The title is the server-error text, and the content is the first error's DetailedError,
        /// or null when the list is null or empty. No footer is shown.
        /// </summary>
        private void OnCrossSellError(List<ApplicantConditionError> errors)
            => OnBundlingError(errors, Localize.GetValue(ResourceConstants.SERVER_ERROR_LAYOUT_TITLE), errors?.FirstOrDefault()?.DetailedError, false);

        public bool IsErrorViewEnabled
        {
            get => _IsErrorViewEnabled;
            set => SetValue(ref _IsErrorViewEnabled, value);
        }

        /// <summary>The ChexSystems address and its phone open the mail or dialer.</summary>
        private async void OnChexSystemsTap()
        {
            // Only an absolute URI is opened. A relative or malformed address is skipped without
            // any message.
            if (Uri.TryCreate(ChexSystemsAddress, UriKind.Absolute, out var address))
                await _xamarinEssentialsService.Launcher_OpenAsync(address);
        }

        private void OnChexSystemsPhoneNumberTap()
        {
            // The dialer's task is discarded, so nothing here waits for it or sees its failure.
            if (!string.IsNullOrEmpty(ChexSystemsNote))
                _ = _phoneDialerService.OpenAsync(ChexSystemsNote);
        }

        /// <summary>
        /// The invest footer replaces the deposit footer, and the two are never left visible
        /// together by this step.
        /// </summary>
        private void ManagedInvestState()
        {
            IsJalvitorInvest = true;
            ShowInvestFooterView = true;
            ShowDepositFooterView = false;
        }

        private void InitializeData()
        {
            // ResultDetail is turned into an empty string only when it is null, and is kept
            // otherwise.
            ResultTitle = ApplicationStatusTitle;
            ResultDetail = ResultDetail ?? string.Empty;
        }

        /// <summary>
        /// For a non-bundle application the footer is hidden; for a bundle it is left as it was.
        /// The task returned has already completed.
        /// </summary>
        private Task AlertIfNoBundleApplication(bool declined)
        {
            if (!isBundlingApplication)
                ShowBundleFooterView = false;
            return Task.CompletedTask;
        }
        #endregion
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ResultsViewModel
    {
        #region Values read under their own names
        /// <summary>
        /// Read from the standardized applicant, whereas Account below reads the raw response.
        /// Either can be null on its own.
        /// </summary>
        private Jalvitor.Udb.Models.Enrollment.Account.Account account => applicantInfo?.Application?.Account;

        public Jalvitor.Udb.Models.Enrollment.Account.Account Account => ApplicationInformationResponse?.Account;

        /// <summary>
        /// Starts as an empty instance, not null. ApplicantApplicationResult below starts the same
        /// way.
        /// </summary>
        public ApplicationInfo ApplicationInfo { get; set; } = new ApplicationInfo();

        public ApplicantApplicationResult ApplicantApplicationResult { get; set; } = new ApplicantApplicationResult();

        public ApplicationInformation ApplicationInformation => ApplicationInformationResponse;

        public ApplicationRouter ApplicationRouter { get; set; }

        public bool CacheParams { get; set; }

        public NavigationSource NavigationSource { get; set; }

        public NavigationSource PreviousRoute { get; set; }

        /// <summary>
        /// One localizer for the lifetime of the view model.
        /// </summary>
        private ResultsLocalizer localized { get; } = new ResultsLocalizer();

        private IRefreshTokenHelper _security => _refreshTokenHelper;

        /// <summary>
        /// A new mailer is made on every read, each holding this view model so it can read the
        /// current application.
        /// </summary>
        private ResultsConfirmationMailer _confirmationService => new ResultsConfirmationMailer(this);

        /// <summary>
        /// Made fresh on every read, like the mailer, so it always sees the current applicantInfo.
        /// </summary>
        private ResultsAccountsLookup _financialPortalPublicApiHandler => new ResultsAccountsLookup(this);

        private ResultsProductRows _productArrayHelper { get; } = new ResultsProductRows();

        private ResultsDecisionReader _resultsHelper { get; } = new ResultsDecisionReader();

        private ResultsTheme _currentTheme { get; } = new ResultsTheme();

        private ResultsNotificationReceiver _cachedNotificationManager { get; } = new ResultsNotificationReceiver();
        #endregion

        #region The screen's helpers
        /// <summary>Texts of the decision by their keys in the app's text store.</summary>
        private sealed class ResultsLocalizer
        {
            /// <summary>
            /// Returns the store's text for the key as it stands, with no formatting.
            /// </summary>
            public string IdentifyErrorMessage(string key) => Localize.GetValue(key);

            public ResultsMessage IdentifyMessage(string key) => new ResultsMessage(Localize.GetValue(key));
        }

        /// <summary>A text of the store, its placeholders filled in.</summary>
        private sealed class ResultsMessage
        {
            private readonly string _text;

            public ResultsMessage(string text) => _text = text;

            /// <summary>
            /// A null or empty text is returned as it is. Otherwise the values fill the
            /// placeholders in order; for example, "{0} opened" with "Checking" gives "Checking
            /// opened". string.Format throws FormatException when a placeholder's index has no
            /// value.
            /// </summary>
            public string Format(params object[] values) => string.IsNullOrEmpty(_text) ? _text : string.Format(_text, values);

            /// <summary>
            /// Lets a message be used where a string is expected. A null message becomes null.
            /// </summary>
            public static implicit operator string(ResultsMessage message) => message?._text;
        }

        /// <summary>The application's confirmation mailed again through the clearing service.</summary>
        private sealed class ResultsConfirmationMailer
        {
            private readonly ResultsViewModel _viewModel;

            public ResultsConfirmationMailer(ResultsViewModel viewModel) => _viewModel = viewModel;

            public async Task SendMail(string confirmation)
            {
                // The confirmation only decides whether mail is sent at all. Nothing is sent when
                // it is empty, or when the application has no accounts.
                if (string.IsNullOrEmpty(confirmation) || _viewModel.ApplicationInformationResponse?.Application?.Accounts?.Any() != true)
                    return;
                var request = new ApplicationConfirmationRequest
                {
                    Product = _viewModel.ApplicationInformationResponse.Application.Accounts.First().Product,
                    FormID = _viewModel.ApplicationInformationResponse.Application.Accounts.First().ID
                };
                // The request carries the first account's product and id, and it is sent under the
                // domain the command manager gives.
                await _viewModel._jalvitorClearingService.SendApplicationConfirmationEmail(_viewModel._commandManager.GetDomain(), request);
            }
        }

        /// <summary>The accounts the application opened: those without a number yet, those numbered.</summary>
        private sealed class ResultsAccountsLookup
        {
            private readonly ResultsViewModel _viewModel;

            public ResultsAccountsLookup(ResultsViewModel viewModel) => _viewModel = viewModel;

            /// <summary>
            /// Gives an empty sequence when there is no applicant or account list, so the lookups
            /// below never see null here.
            /// </summary>
            private IEnumerable<Jalvitor.Udb.Models.Enrollment.Account.Account> Accounts
                => _viewModel.applicantInfo?.Application?.Accounts ?? Enumerable.Empty<Jalvitor.Udb.Models.Enrollment.Account.Account>();

            public Task<List<Jalvitor.Udb.Models.Enrollment.Account.Account>> GetTemporaryAccounts(string token)
            {
                // An account whose Number is null or empty counts as temporary. With three
                // accounts of which one has no number, that one is returned. When every account is
                // numbered, the result is null, not an empty list.
                var accounts = Accounts.Where(account => string.IsNullOrEmpty(account.Number)).ToList();
                return Task.FromResult(accounts.Count == 0 ? null : accounts);
            }

            /// <summary>
            /// The opposite filter: only numbered accounts. Unlike the temporary lookup, this gives
            /// an empty list rather than null when none match.
            /// </summary>
            public Task<List<Jalvitor.Udb.Models.Enrollment.Account.Account>> GetAccountsBySsnDob(string ssn, string birthDate, string token)
                => Task.FromResult(Accounts.Where(account => !string.IsNullOrEmpty(account.Number)).ToList());

            /// <summary>
            /// True when the applicant has any account at all, numbered or not.
            /// </summary>
            public Task<bool> BankingApplicationAccounts() => Task.FromResult(Accounts.Any());
        }

        /// <summary>A row for each of the application's accounts.</summary>
        private sealed class ResultsProductRows
        {
            /// <summary>
            /// Each account becomes one row, with the product's text as Name and its number as
            /// PrimaryInfo. A null applicant or account list gives an empty collection.
            /// </summary>
            public ObservableCollection<ProductsModel> GetCaseListFromAplication(CurrentActiveApplicant applicant)
                => new ObservableCollection<ProductsModel>((applicant?.Application?.Accounts ?? new List<Jalvitor.Udb.Models.Enrollment.Account.Account>())
                    .Select(account => new ProductsModel { Name = account.Product.ToString(), PrimaryInfo = account.Number }));
        }

        /// <summary>The decision's reason, from its code.</summary>
        private sealed class ResultsDecisionReader
        {
            /// <summary>
            /// Needs a non-null applicant with an Application and a Decision, because nothing on
            /// this path is null-checked.
            /// </summary>
            public DecisionReasonEnum GetDecisionReason(CurrentActiveApplicant applicant)
                => applicant.Application.Decision.ReasonCode.ToDecisionReasonEnum();
        }

        /// <summary>The colours of the app's theme, from its resources.</summary>
        private sealed class ResultsTheme
        {
            public Color PrimaryContrast
            {
                get
                {
                    object colour = null;
                    // Reads the PrimaryContrast key from the running application's resources, if
                    // there is a running application.
                    Xamarin.Forms.Application.Current?.Resources?.TryGetValue(nameof(PrimaryContrast), out colour);
                    // Gives Color.Default when there is no application, no resources, no such key,
                    // or a value that is not a Color.
                    return colour is Color value ? value : Color.Default;
                }
            }
        }

        /// <summary>Push notifications: none are received on this host, so there is no receiver to stop.</summary>
        private sealed class ResultsNotificationReceiver
        {
            /// <summary>
            /// Calling this does nothing, so callers may call it whatever the state.
            /// </summary>
            public void StopFCMNotificationReceiver()
            {
            }
        }
        #endregion
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ResultsViewModel
    {
        #region Navigation and flow state
        /// <summary>The values the screen hands on to the screens it opens (and reads of the query it came with).</summary>
        public Dictionary<string, string> Params { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Set from outside, and read where the screen chooses its next route.
        /// </summary>
        public ApplicationDirection ApplicationDirection { get; set; }

        public string MPMode { get; set; }

        public ApplicationStatusEnum ApplicationStatusEnum
        {
            get => _applicationStatusEnum;
            set => SetValue(ref _applicationStatusEnum, value);
        }

        /// <summary>
        /// The first requested document, or null when the list is null or empty.
        /// </summary>
        private ApplicantDocument document => DocumentItemList?.FirstOrDefault();

        private ApplicantPerson CurrentApplicant => applicantInfo;

        /// <summary>The product kinds of a bundle that holds checking alone.</summary>
        private readonly List<ProductType> accountWithOnlyCheckings = new List<ProductType> { ProductType.Checking };

        private readonly ResultsDetailsIcon detailsIcon = new ResultsDetailsIcon();

        /// <summary>The details row's question and its text.</summary>
        private sealed class ResultsDetailsIcon
        {
            /// <summary>
            /// Item1 is the question and Item2 is its text.
            /// </summary>
            public Tuple<string, string> TextDetail { get; set; }
        }

        /// <summary>The managed portfolio's session marked at its end.</summary>
        private async Task InitEndSDT(string status = null)
        {
            // The mode is set in memory before it is saved. The status detail is stored under its
            // own key only when a status is given.
            MPMode = MPSessionModel.EndSDTStatus;
            await _localStorageManager.SaveObject(StringConstants.MP_SESSION_KEY, MPMode);
            if (status != null)
                await _localStorageManager.SaveObject(StringConstants.MP_STATUS_DETAIL_KEY, status);
        }
        #endregion

        #region Documents
        /// <summary>Whether the decision asks the applicant for documents: a pending or review decision with documents requested.</summary>
        private Task<bool> IsDocumentRequired(DecisionStatusEnum status, CurrentActiveApplicant applicant)
            => Task.FromResult((status == DecisionStatusEnum.PENDING || status == DecisionStatusEnum.REVIEW) && (DocumentItemList?.Count ?? 0) > 0);

        private Task<bool> IsDocumentRequired() => IsDocumentRequired(DecisionStatus, applicantInfo);

        /// <summary>Whether a requested file, and an identity check, are already in review.</summary>
        private async Task<(bool fileInReview, bool jumioDocument)> CheckIfDocumentsInReview()
        {
            // Takes a snapshot, so the checks below do not change if the bound list changes while
            // this runs.
            var documents = DocumentItemList?.ToList() ?? new List<ApplicantDocument>();
            // A document with a null status never counts as in review.
            var fileInReview = documents.Any(item => item.DocumentStatus?.IndexOf(InReviewStatus, StringComparison.OrdinalIgnoreCase) >= 0);
            // The identity-check flag comes from local storage, not from the document list.
            var jumioDocument = await _localStorageManager.GetObject<bool>(KnownKeys.WaitingForDocumentCheck);
            return (fileInReview, jumioDocument);
        }

        /// <summary>The bill-pay transaction's id and guid, the two parts of the confirmation number.</summary>
        private (Task, Tuple<string, string>) GetXID()
        {
            // The confirmation number is split on underscores. For example, "12345_ab" gives
            // ("12345", "ab"). "12345" gives null, and "a_b_c" gives ("a", "b"), with later parts
            // dropped. A null number gives null.
            var parts = (ConfirmationNumber ?? string.Empty).Split('_');
            return (Task.CompletedTask, parts.Length < 2 ? null : Tuple.Create(parts[0], parts[1]));
        }

        /// <summary>The address of the identity check the application still waits for.</summary>
        private Task<EnrollResponse<PendingIdentityLink>> GetPendingJumioLink()
            => _enrollApiHandler.GetPendingIdentityLink(ApplicationInformationResponse?.ApplicationId.ToString());
        #endregion

        #region Decision texts
        private void SetErrorPageReasonMessages(ApplicantPerson person, string bundleName)
        {
            // The title is always the bundle name. The content keeps its previous text when the
            // decision has no reason message.
            ErrorPageTitle = bundleName;
            ErrorPageContent = person?.Application?.Decision?.ReasonMessage ?? ErrorPageContent;
        }

        private void SetErrorPageEnums(ApplicantPerson person)
        {
            // With no decision, the status and reason are left as they were.
            if (person?.Application?.Decision == null)
                return;
            // Status and reason are both converted from the decision's own codes through the enum
            // extensions.
            DecisionStatus = person.Application.Decision.Status.ToDecisionStatusEnum();
            DecisionReason = person.Application.Decision.ReasonCode.ToDecisionReasonEnum();
        }

        /// <summary>Whether the bundle holds products beyond the one just opened.</summary>
        private static bool HasRemainingBundleProducts(CurrentBundlingApplication bundle)
            => bundle?.ProductCode != null && bundle.ProductCode.Count() > 1;

        /// <summary>
        /// The text store key is this method's own name, filled in with the product. The person is
        /// not read. The two helpers below work the same way.
        /// </summary>
        private string CreateStringForFullApproval(ApplicantPerson person, object product)
            => Localize.GetValueByFormatedText(nameof(CreateStringForFullApproval), product);

        /// <summary>
        /// The bundle's product codes are joined with ", ". For example, "Savings" and "CD" give
        /// "Savings, CD", and a null bundle gives an empty list.
        /// </summary>
        private string CreateBackupStatus(ApplicantPerson person, CurrentBundlingApplication bundle)
            => Localize.GetValueByFormatedText(nameof(CreateBackupStatus), string.Join(", ", bundle?.ProductCode ?? Enumerable.Empty<string>()));

        private string CreateFullApprovalNotificationStatus(ApplicantPerson person, object product)
            => Localize.GetValueByFormatedText(nameof(CreateFullApprovalNotificationStatus), product);

        /// <summary>An approval whose account has no number yet: the product opened and the detail given.</summary>
        private void SetSuccessWithoutAcNo(object product, CurrentActiveApplicant applicantInfo, string detail)
        {
            // Marks the approval as having no account number, and hides the number row.
            IsSuccessWithoutAcNo = true;
            IsAccountNumberAvaiable = false;
            ProductName = product?.ToString();
            ResultDetail = detail;
            ApplicationStatus = Localize.GetValue(ResourceConstants.ApplicationStatusAccountCreated);
            ApplicationStatusTitle = Localize.GetValue(ResourceConstants.ApplicationStatusAccountCreatedSubTitle);
        }


        /// <summary>The decision's status as the screen last read it.</summary>
        private DecisionStatusEnum DecisionStatusEnum
        {
            // An alias: reading or writing it reads or writes DecisionStatus itself, so the two
            // never differ.
            get => DecisionStatus;
            set => DecisionStatus = value;
        }
        #endregion
    }
}
