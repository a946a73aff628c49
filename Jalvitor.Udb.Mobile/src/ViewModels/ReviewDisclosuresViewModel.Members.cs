using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The disclosures' review's frame: the application in progress and its answers
    /// (<see cref="ApplicationPropertiesHelper"/>), the document archive's kinds, cache keys, detail types
    /// and products, the screen's services (loader, alerts, snack bar, analytics, the person, the
    /// application and the pending e-mail), its check box and its gestures: accepting saves the
    /// acknowledged disclosures for the application and ends the trading wizard.
    /// </summary>
    public sealed partial class ReviewDisclosuresViewModel
    {
        private readonly SelectProductsData selectProductsData = new SelectProductsData();
        private string _acceptanceLabel;
        private string _reviewDisclosuresPageDescriptionText;
        /// <summary>The elite subscription's detail type of the orders (none while no order names one).</summary>
        private string _eliteSubscriptionDetails = string.Empty;
        private bool _isCashSweepAccount;

        private ILoadingService _loaderService => _loadingService;
        private SnackbarService _snackbarService => new SnackbarService(_alertService);
        private AlertPopupService _alertPopupService => new AlertPopupService(_dialogService);
        private PendoService _pendoService => new PendoService();
        private readonly UserProfileService _userProfileService = new UserProfileService();
        private EnrollPersonApiHandler _enrollPersonApiHandler => new EnrollPersonApiHandler(AppContainer.Instance.Resolve<IEnrollApplicantService>());
        private EnrollApplicationApiHandler _enrollApplicationApiHandler => new EnrollApplicationApiHandler(_enrollDisclosureDocumentService);
        private EnrollBackgroundProcessApiHandler _enrollBackgroundProcessApiHandler => new EnrollBackgroundProcessApiHandler(_enrollDisclosureDocumentService);

        private static string NextText => TextResources.NextText;
        private static string CompleteEnrollmentText => AppResources.CompleteEnrollmentText;
        private static string ReviewAndSignText => AppResources.ReviewAndSignText;

        /// <summary>The names of the application's products (none while nothing fills them).</summary>
        public List<string> ProductInfoList { get; } = new List<string>();

        public bool IsCashSweepAccount { get => _isCashSweepAccount; set => SetProperty(ref _isCashSweepAccount, value); }

        /// <summary>
        /// The certification's check box: checked, it acknowledges every disclosure held (the selection's
        /// watch adds the acknowledgement lines once); unchecked, it takes the acknowledgement back.
        /// </summary>
        public bool IsCheckBoxSelected
        {
            get => _isCheckBoxSelected;
            set
            {
                if (_isCheckBoxSelected == value || _selectedDetailDisclosure == null)
                    return;
                if (!value)
                {
                    _isCheckBoxSelected = false;
                    _selectedDetailDisclosure.Clear();
                }
                else
                {
                    var pending = (_detailDisclosuresList ?? new List<DetailDisclosure>()).Where(d => !_selectedDetailDisclosure.Contains(d)).ToList();
                    foreach (var disclosure in pending.Take(pending.Count - 1))
                        _selectedDetailDisclosure.Add(disclosure);
                    _isCheckBoxSelected = true;
                    if (pending.Count > 0)
                        _selectedDetailDisclosure.Add(pending.Last());
                }
                OnPropertyChanged(nameof(IsCheckBoxSelected));
            }
        }

        /// <summary>The trading wizard's step before the documents section.</summary>
        private Type GetBackViewModel() => typeof(ApplicationDetailsVerifyViewModel);

        private static bool GetConnectionQuality() => AppContainer.Instance.Resolve<IXamarinEssentialsService>().IsConnected;

        private Task HandleExceptionAsync(Exception exception, string className, string methodName, string errorMethod = null)
            => _errorService.HandleExceptionAsync(exception, $"{className}.{methodName}", errorMethod, true);

        /// <summary>The screen once its documents are held: the acknowledgement's watch on the selection.</summary>
        private void UIStateChanges() => InitializeFeaturesData();

        private static void ObservableCollectionCallback(IEnumerable collection, object context, Action accessMethod, bool writeAccess)
        {
            lock (collection)
                accessMethod();
        }

        /// <summary>Opens the PDF (Base64) in the viewer under the name.</summary>
        private void OpenPDFFile(string base64, string name)
        {
            if (string.IsNullOrEmpty(base64))
                return;
            _ = _documentsHandler.HandlePdfFile(() => Task.FromResult(Convert.FromBase64String(base64)), name, FileActionEnum.OpenFile, name);
        }

        private async void NextGesturePressed() => await AcceptDisclosuresAsync(nameof(NextGesturePressed));

        private async void ConfirmGesturePressed() => await AcceptDisclosuresAsync(nameof(ConfirmGesturePressed));

        private async void BackGesturePressed()
        {
            try
            {
                await _navigationService.NavigateBackAsync();
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(ReviewDisclosuresViewModel), nameof(BackGesturePressed), ErrorMethod.Back.GetIdentityString());
            }
            finally
            {
                IsProgressBarVisible = false;
            }
        }

        /// <summary>
        /// Saves the acknowledged disclosures, accepted, for the application (the back end refuses a set
        /// that leaves one of them out); saved, the trading wizard ends on its completion screen.
        /// </summary>
        private async Task AcceptDisclosuresAsync(string methodName)
        {
            try
            {
                _loaderService?.Show();
                var accepted = _selectedDetailDisclosure?.ToList() ?? new List<DetailDisclosure>();
                foreach (var disclosure in accepted)
                    disclosure.Accepted = true;
                var result = await _enrollApiHandler.SaveApplicantDisclosures(ApplicationPropertiesHelper.ApplicationId, accepted)();
                if (result?.Success == true)
                    PageFactory.Local.Navigate<Pages.Enrollment.TradingCompletionPage>();
                else
                    await _snackbarService.ShowApiCallSnackBar();
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(ReviewDisclosuresViewModel), methodName, _errorMethod.GetIdentityString());
            }
            finally
            {
                IsProgressBarVisible = false;
                _loaderService?.Hide();
            }
        }

        /// <summary>The disclosures chosen for the application's products.</summary>
        private sealed class SelectProductsData
        {
            public List<DetailDisclosure> DetailDisclosureList { get; set; }
        }

        /// <summary>The signed-in person the mock orders are built for.</summary>
        private sealed class UserProfileService
        {
            public Guid PersonId { get; set; }
        }

        /// <summary>The call's failure and the lost connection, told in an alert.</summary>
        private sealed class SnackbarService
        {
            private readonly IAlertService _alertService;

            public SnackbarService(IAlertService alertService) => _alertService = alertService;

            public Task ShowApiCallSnackBar() => _alertService.DisplayAlert(null, AppResources.ApiCallErrorText, AppResources.OkText);

            public Task ShowNoConnectionSnackBar() => _alertService.DisplayAlert(null, AppResources.NoConnectionText, AppResources.OkText);
        }

        /// <summary>The alerts that tell a document was opened.</summary>
        private sealed class AlertPopupService
        {
            private readonly IDialogService _dialogService;

            public AlertPopupService(IDialogService dialogService) => _dialogService = dialogService;

            public Task DisplayAlertAsync(string title, string message, string cancel) => _dialogService.DisplayAlert(title, message, cancel);

            public Task DisplayAlertAsync(string message, string cancel) => _dialogService.DisplayAlert(null, message, cancel);
        }

        /// <summary>The screens' views, recorded as analytics events.</summary>
        private sealed class PendoService
        {
            public void Track(string name) => _ = AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(name, new Dictionary<string, string>());
        }

        /// <summary>The application's person: its primary applicant's basic information.</summary>
        private sealed class EnrollPersonApiHandler
        {
            private readonly IEnrollApplicantService _applicantService;

            public EnrollPersonApiHandler(IEnrollApplicantService applicantService) => _applicantService = applicantService;

            public async Task<PersonBasicInformation> PersonalInformationGetBasicInformationAsync(Guid applicationId)
            {
                var applicants = await _applicantService.GetApplicants(applicationId, CancellationToken.None);
                var primary = applicants?.FirstOrDefault(a => string.Equals(a.Type, "Primary", StringComparison.OrdinalIgnoreCase)) ?? applicants?.FirstOrDefault();
                return primary == null ? null : new PersonBasicInformation { Ssn = primary.Ssn };
            }
        }

        /// <summary>The application's detail: the disclosures saved for it.</summary>
        private sealed class EnrollApplicationApiHandler
        {
            private readonly IEnrollDisclosureDocumentService _disclosureService;

            public EnrollApplicationApiHandler(IEnrollDisclosureDocumentService disclosureService) => _disclosureService = disclosureService;

            public async Task<ApplicationDetail> GetApplicationDetailAsync(Guid applicationId)
                => new ApplicationDetail
                {
                    Orders = new List<DetailOrder>(),
                    Disclosures = await _disclosureService.GetDisclosuresForApplication(applicationId, CancellationToken.None)
                };
        }

        /// <summary>The e-mail of an application left pending, asked of the back end.</summary>
        private sealed class EnrollBackgroundProcessApiHandler
        {
            private readonly IEnrollDisclosureDocumentService _disclosureService;

            public EnrollBackgroundProcessApiHandler(IEnrollDisclosureDocumentService disclosureService) => _disclosureService = disclosureService;

            public void SendEmailForAbandonPending()
                => _ = _disclosureService.SendEmailForAbandonPending(ApplicationPropertiesHelper.ApplicationId, CancellationToken.None);
        }

        /// <summary>
        /// The application in progress (the app's) and its answers as the review reads them: its product
        /// category, brand, enrollment type, the documents' version and dates, the trading answers that
        /// call for the options and margin agreements, the cash sweep; set by nothing but the review.
        /// </summary>
        private static class ApplicationPropertiesHelper
        {
            public static Guid ApplicationId => AppContainer.Instance.Resolve<Core.Interfaces.Helpers.IApplicationProperties>().ApplicationId;
            public static Guid PersonId { get; set; }
            public static string InvestmentCategoryCode { get; set; }
            public static string EnrollmentType { get; set; }
            public static bool IsSSNChanged { get; set; }
            public static string Brand { get; set; }
            public static string BrandCode { get; set; }
            public static string SubProductCode { get; set; }
            public static string DocumentVersion { get; set; }
            public static DateTime DocumentDateTime { get; set; }
            public static DateTime DisclosureDateTime { get; set; }
            public static string UniqueIdentifierPrivacyPolicy { get; set; }
            public static DateTime? CashSweepAgreementDate { get; set; }
            public static string ECMDisclosureListCacheKey { get; set; } = nameof(ECMDisclosureListCacheKey);
            public static bool IsCashSweepAccruingLocal { get; set; }
            public static string EligibleToInvestDerivatives { get; set; }
            public static string MarginCall { get; set; }
            public static string MaringCallEnrollment { get; set; }
            public static string OneTerriotoryApproval { get; set; }
            public static string OpenEquityAndSpreadStrategies { get; set; }
            public static string OpenFuturesAndSpreadStrategies { get; set; }
        }

        /// <summary>The app's flags and look-ups the review reads (the features' flags are off: nothing turns them on).</summary>
        private static class AppHelper
        {
            public static bool SendCDEnrollmentAbondonmentEmail { get; set; }
            public static bool SetCashManagementAsPrimaryShared { get; set; }
            public static bool MLCDAEnabled { get; set; }
            public static bool MLCD { get; set; }
            public static bool CDEAndMBAndCashSweepEnabled { get; set; }

            public static bool IsMLCDAEnabled() => MLCDAEnabled;
            public static bool IsMLCD() => MLCD;
            public static bool IsCDEAndMBAndCashSweepEnable() => CDEAndMBAndCashSweepEnabled;

            /// <summary>The member of the enum whose item (its code and name) the test picks, else its first.</summary>
            public static T GetSimpleEnum<T>(Func<SimpleEnumItem, bool> getItem) where T : struct, System.Enum
                => System.Enum.GetValues(typeof(T)).Cast<T>().FirstOrDefault(value => getItem(new SimpleEnumItem { Code = value.GetIdentityString(), Name = value.ToString() }));

            /// <summary>The date's day on this device.</summary>
            public static (int year, int month, int day) DateConversion(DateTime date)
            {
                var local = date.ToLocalTime();
                return (local.Year, local.Month, local.Day);
            }

            /// <summary>The person's disclosure of the kind (the archive's document of the same name).</summary>
            public static DetailDisclosure GetOtherOrders(string personId, IdentityTypes type)
                => Disclosure(personId, type.ToString(), ((ECMDocumentTypeEnum)System.Enum.Parse(typeof(ECMDocumentTypeEnum), type.ToString())).GetIdentityString());

            public static DetailDisclosure GetOptionOrders(string personId)
                => Disclosure(personId, nameof(ECMDocumentTypeEnum.OptionsAndMarginAccount), ECMDocumentTypeEnum.OptionsAndMarginAccount.GetIdentityString());

            public static DetailDisclosure GetInvestmentProductOrders(string personId, string ecmDocType)
                => Disclosure(personId, ecmDocType, ecmDocType);

            private static DetailDisclosure Disclosure(string personId, string name, string ecmDocType) => new DetailDisclosure
            {
                Name = name,
                DisplayName = name,
                ECMName = personId,
                DisclosureDocument = new DisclosureDocument { MetaInfo = new DisclosureMetaInfo { ECMDocType = ecmDocType } }
            };
        }

        /// <summary>An enum member as a code and a name.</summary>
        private sealed class SimpleEnumItem
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        /// <summary>The product families of an investment application, by their category code.</summary>
        private enum InvestmentCatagory
        {
            None,
            [Description("MP")]
            MarketPlace,
            [Description("TRAD")]
            Brokerage,
            [Description("CD")]
            BrokeredCD,
            [Description("ICCD")]
            InvestCheckingCD
        }

        /// <summary>The kinds of the mock orders' disclosures.</summary>
        private enum IdentityTypes
        {
            PrivacyPolicyAgreement,
            CashSweepAgreement,
            RelationshipSummary,
            OptionsAndMarginAccount
        }

        /// <summary>The cache's keys of the archive's documents.</summary>
        private static class ECMDocTypeCacheKeys
        {
            public static string ECMDisclosure() => nameof(ECMDisclosure);
            public static string PaperlessDisclosure() => nameof(PaperlessDisclosure);
            public static string PrivacyPolicyCDDisclosure() => nameof(PrivacyPolicyCDDisclosure);
            public static string CashSweepProgramDisclosure() => nameof(CashSweepProgramDisclosure);
            public static string RelationshipSummaryDisclosure() => nameof(RelationshipSummaryDisclosure);
            public static string AccountOptionsAgreementDisclosure() => nameof(AccountOptionsAgreementDisclosure);
            public static string MarginAgreementDisclosure() => nameof(MarginAgreementDisclosure);
            public static string EliteSubscriptionDisclosure() => nameof(EliteSubscriptionDisclosure);
            public static string PrivacyPolicyAgreementDisclosure() => nameof(PrivacyPolicyAgreementDisclosure);
            public static string AccountAgreementDisclosure() => nameof(AccountAgreementDisclosure);
            public static string UserAccountDisclosurelist() => nameof(UserAccountDisclosurelist);
        }

        /// <summary>The detail types the orders carry.</summary>
        private static class DetailTypes
        {
            public const string ProductCode = nameof(ProductCode);
            public const string IsLocalCashSweepAgreement = nameof(IsLocalCashSweepAgreement);
            public const string IsHPCDCashSweepAccount = nameof(IsHPCDCashSweepAccount);
            public const string EliteSubscription = nameof(EliteSubscription);
            public const string IsEquityMarginEnrollment = nameof(IsEquityMarginEnrollment);
        }

        /// <summary>The investment products by their product code.</summary>
        private enum ProductCode
        {
            [Description("ML130Trader")] TraderML130,
            [Description("ML140Trader")] TraderML140,
            [Description("ML150Trader")] TraderML150,
            [Description("ML160Trader")] TraderML160,
            [Description("ML190Trader")] TraderML190,
            [Description("ML200Trader")] TraderML200,
            [Description("ML210Trader")] TraderML210,
            [Description("ML250Trader")] TraderML250,
            [Description("ML250Investment")] ML250Investment,
            [Description("ML210FrInvestment")] ML210FrInvestment,
            [Description("ML180P3Cash")] ML180P3Cash,
            [Description("ML190P3BDClearing")] ML190P3BDClearing
        }

        private static class ProductList
        {
            public static ProductCode TraderML130 => ProductCode.TraderML130;
            public static ProductCode TraderML140 => ProductCode.TraderML140;
            public static ProductCode TraderML150 => ProductCode.TraderML150;
            public static ProductCode TraderML160 => ProductCode.TraderML160;
            public static ProductCode TraderML190 => ProductCode.TraderML190;
            public static ProductCode TraderML200 => ProductCode.TraderML200;
            public static ProductCode TraderML210 => ProductCode.TraderML210;
            public static ProductCode TraderML250 => ProductCode.TraderML250;
            public static ProductCode ML250Investment => ProductCode.ML250Investment;
            public static ProductCode ML210FrInvestment => ProductCode.ML210FrInvestment;
            public static ProductCode ML180P3Cash => ProductCode.ML180P3Cash;
            public static ProductCode ML190P3BDClearing => ProductCode.ML190P3BDClearing;

            /// <summary>The equities (trader) products.</summary>
            public static IEnumerable<ProductCode> GetEquitiesProductList()
                => new[] { ProductCode.TraderML130, ProductCode.TraderML140, ProductCode.TraderML150, ProductCode.TraderML160, ProductCode.TraderML190, ProductCode.TraderML200, ProductCode.TraderML210, ProductCode.TraderML250 };
        }

        /// <summary>The data the review falls back on: an empty person and no selected products.</summary>
        private static class StaticMockData
        {
            public const string PersonBasicInformation = "{}";
            public static List<SelectedProductData> EnrollmentData { get; } = new List<SelectedProductData>();
        }

        /// <summary>A selected product with its orders' details.</summary>
        private sealed class SelectedProductData
        {
            public List<DetailOrder> DetailOrders { get; set; } = new List<DetailOrder>();
        }

        private static class JsonHelper
        {
            public static T DeserializeJsonData<T>(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }

        private static class CultureCode
        {
            public const string esUS = "es-US";
        }

        private static class EnrollmentType
        {
            public const string WithCondition = nameof(WithCondition);
        }
    }

    /// <summary>The review's look-ups on collections and on the view models' localization manager.</summary>
    public static class ReviewDisclosuresExtensions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source == null || !source.Any();

        extension(Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager manager)
        {
            public Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager Instance => manager;

            public CultureInfo CurrentCultureInfo => manager.CurrentCulture;
        }
    }
}
