global using ElectronicConsentView = Jalvitor.Udb.Mobile.Pages.Enrollment.ElectronicConsentPage;
global using PersonalInformationView = Jalvitor.Udb.Mobile.Pages.PersonalInformation.PersonalInformationPage;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Application;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    /// <summary>
    /// The electronic consent's frame: the enrollment's navigation data, the application in progress
    /// (the enrollment helper's), the identity with its campaign source, the applicants, the cache's
    /// keys, the custom workflow's flags, the agreement's check box and the error and analytics
    /// tracking of its steps.
    /// </summary>
    public sealed partial class ElectronicConsentViewModel
    {
        private readonly CacheKeyManager _cacheKeyManager = new CacheKeyManager();
        /// <summary>The offers that override the application's disclosure (none is kept: the general disclosure is used).</summary>
        private OverRideOffers _overRideOffers;
        private EnrollmentIdentityService _identityServiceInstance;
        private string _errorMessage;
        private bool _onlineAccessAgreementCheckboxChecked;

        private EnrollmentIdentityService _identityService => _identityServiceInstance ??= new EnrollmentIdentityService(_utmCodeService, _enrollmentInfoHelper);
        private ApplicantHandler _applicantHandler => new ApplicantHandler(_enrollmentInfoHelper);
        /// <summary>The application in progress, as the enrollment keeps it.</summary>
        private ApplicationInformation _applicationInformation => _enrollmentInfoHelper.ApplicationInformation;

        public string ErrorMessage
        {
            get => _errorMessage;
            set { _errorMessage = value; OnPropertyChanged(nameof(ErrorMessage)); }
        }

        /// <summary>Whether the online access agreement's check box is checked (bound to the check box).</summary>
        public bool OnlineAccessAgreementCheckboxChecked
        {
            get => _onlineAccessAgreementCheckboxChecked;
            set { _onlineAccessAgreementCheckboxChecked = value; OnPropertyChanged(nameof(OnlineAccessAgreementCheckboxChecked)); }
        }

        /// <summary>The enrollment's navigation data, as read by <see cref="UpdateEnrollmentNavigationData"/>.</summary>
        public EnrollmentNavigationDataContainer EnrollmentNavigationDataFromContainer { get; private set; }

        /// <summary>The custom workflow's configuration of the application (none while no workflow sets one).</summary>
        public CustomWorkflowConfig GetCustomWorkflowConfig { get; set; }

        /// <summary>Whether the application holds rewards checking, and whether it comes from a loan application's workflow.</summary>
        public bool HasCalnezoRewardsChecking { get; set; }
        public bool LoanApplicationIntegrationWorkflow { get; set; }

        private void UpdateEnrollmentNavigationData() => EnrollmentNavigationDataFromContainer = EnrollmentNavigationDataContainer.Current;

        /// <summary>The page's commands that the commands' set-up leaves: its close and its links.</summary>
        private void CommandsFactory()
        {
            CloseCommand = new Command(async () => await NavigationService.NavigateBackAsync());
            OpenHyperlinkCommand = new Command<string>(async url => await Launcher.OpenAsync(url));
        }

        /// <summary>The agreement of the number, by name (the check box's item).</summary>
        private static string ItemSelected(int itemSelected) => ((PdfAgreementEnum)itemSelected).ToString();

        private static Task TrackEventAsync(string eventName, string controllerName, string methodName, string errorMessage = null, string eventProperties = null)
            => AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(eventName, new Dictionary<string, string>
            {
                [nameof(controllerName)] = controllerName,
                [nameof(methodName)] = methodName,
                [nameof(errorMessage)] = errorMessage,
                [nameof(eventProperties)] = eventProperties
            });

        private static class Analytics
        {
            public static Task TrackPageControllerAndMethodAsync(string controllerName, string methodName)
                => TrackEventAsync(controllerName, controllerName, methodName);
        }

        /// <summary>The cache's keys of the enrollment's entries.</summary>
        private sealed class CacheKeyManager
        {
            public string ApplicationInformation => nameof(ApplicationInformation);
            public string EnrollmentStorageData => nameof(EnrollmentStorageData);
            public string ApplicationProperties => nameof(ApplicationProperties);
        }

        /// <summary>The offers that override the disclosure, with their criteria.</summary>
        public sealed class OverRideOffers
        {
            public OfferCriteria OfferCriteria { get; set; }
        }

        public sealed class OfferCriteria
        {
            public bool HasJointIlaWithLoanCheckingAsOptionalOffer { get; set; }
            public bool HasJointILAWithLoanToTransferAndOpenLoanAsOptionalFlag { get; set; }
            public bool HasJointIlaAsRequiredOffer { get; set; }
        }

        public sealed class CustomWorkflowConfig
        {
            /// <summary>Whether the document verification and the knowledge-based questions are both asked in the application.</summary>
            public bool? DocVeriAndKBAInIapply { get; set; }
        }

        /// <summary>
        /// The applicant's identity as the enrollment knows it: the campaign source of the codes the
        /// app saved, and whether the application's main applicant has a home address.
        /// </summary>
        private sealed class EnrollmentIdentityService
        {
            private readonly IUtmCodeService _utmCodeService;
            private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;

            public EnrollmentIdentityService(IUtmCodeService utmCodeService, IEnrollmentInfoHelper enrollmentInfoHelper)
            {
                _utmCodeService = utmCodeService;
                _enrollmentInfoHelper = enrollmentInfoHelper;
            }

            public Task<Jalvitor.Udb.Models.Enrollment.Identity.IdentityUserInfo> GetIdentityInfoAsync()
                => Task.FromResult(new Jalvitor.Udb.Models.Enrollment.Identity.IdentityUserInfo
                {
                    IsSuccessful = true,
                    PersonUtm = new Jalvitor.Udb.Models.Enrollment.Identity.PersonUtm { UtmSource = _utmCodeService.GetUTMCodeFromPreferences()?.UTMSource }
                });

            public bool PersonHasHomeAddressInIdentity() => _enrollmentInfoHelper.ApplicationInformation?.MainApplicant?.AddressInformation != null;
        }

        /// <summary>The application's applicants as persons (the primary one by its role).</summary>
        private sealed class ApplicantHandler
        {
            private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;

            public ApplicantHandler(IEnrollmentInfoHelper enrollmentInfoHelper) => _enrollmentInfoHelper = enrollmentInfoHelper;

            public Task<IEnumerable<ApplicantPerson>> GetPrimaryAndSecondaryApplicantsAsync()
            {
                var application = _enrollmentInfoHelper.ApplicationInformation;
                return Task.FromResult((application?.Applicants ?? new List<Jalvitor.Udb.Models.Enrollment.Applicant.Applicant>())
                    .Select(applicant => new ApplicantPerson { ApplicantId = applicant.ApplicantId, ApplicationId = application.ApplicationId, Name = applicant.Name, Type = applicant.ApplicantRole ?? applicant.Type, IdentityId = applicant.IdentityId }));
            }
        }
    }

    /// <summary>
    /// The document ID verification step, which the electronic consent goes on to; no file holds it,
    /// so it stands in its plainest form (its page is empty).
    /// </summary>
    public sealed class DocumentIdVerificationViewModel : EnrollmentBaseViewModel
    {
    }
}

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// The enrollment's navigation data that the steps hand on: the workflow steps' statuses and the
    /// step (or standard workflow option) the application goes on with.
    /// </summary>
    public sealed class EnrollmentNavigationDataContainer
    {
        /// <summary>The data of the enrollment in progress.</summary>
        public static EnrollmentNavigationDataContainer Current { get; } = new EnrollmentNavigationDataContainer();

        public List<WorkflowStepStatus> WorkflowStepStatuses { get; set; }
        public NextWorkflowOption SDTOption { get; set; }
    }

    /// <summary>
    /// The option the workflow goes on with: a workflow step or a standard workflow option, each
    /// taken as it is; its number is the step's id.
    /// </summary>
    public readonly struct NextWorkflowOption
    {
        private readonly int _value;

        private NextWorkflowOption(int value) => _value = value;

        public static implicit operator NextWorkflowOption(WorkflowStepEnum step) => new NextWorkflowOption((int)step);
        public static implicit operator NextWorkflowOption(SDTOptions option) => new NextWorkflowOption((int)option);
        public static explicit operator int(NextWorkflowOption option) => option._value;
    }

    /// <summary>The enrollment's data kept in the cache: the workflow step the application is at.</summary>
    public sealed class EnrollmentStorageData
    {
        public WorkflowStepEnum WorkflowStepEnum { get; set; }
    }

    /// <summary>An error as the error tracking structures it: the engine, the class, the method and the message.</summary>
    public sealed class PrisatixError
    {
        public PrisatixError(string engine, string className, string methodName, string errorMessage)
        {
            Engine = engine;
            ClassName = className;
            MethodName = methodName;
            ErrorMessage = errorMessage;
        }

        public string Engine { get; }
        public string ClassName { get; }
        public string MethodName { get; }
        public string ErrorMessage { get; }
    }
}

namespace Jalvitor.Udb.Mobile.Utilities
{
    public static class Cryptography
    {
        /// <summary>The MD5 hash of the text (UTF-8) in lower-case hexadecimal.</summary>
        public static string CreateMD5(string input)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return string.Concat(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input ?? string.Empty)).Select(b => b.ToString("x2")));
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        private static string Backend => (global::System.Environment.GetEnvironmentVariable(global::Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting)
            ?? global::Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/');

        /// <summary>The electronic disclosures' and e-access addresses (the back end's, by name), the e-access workflow's pieces.</summary>
        public static string EDisclosureIosUrl => $"{Backend}/{nameof(EDisclosureIosUrl)}/";
        public static string EDisclosureAndroidUrl => $"{Backend}/{nameof(EDisclosureAndroidUrl)}/";
        public static string EAccessIosUrl => $"{Backend}/{nameof(EAccessIosUrl)}/";
        public static string EAccessAndroidUrl => $"{Backend}/{nameof(EAccessAndroidUrl)}/";
        public const string OpenAccountIosUrl = "/" + nameof(OpenAccountIosUrl) + "/";
        public const string OpenAccountAndroidUrl = "/" + nameof(OpenAccountAndroidUrl) + "/";
        public const string EAccessWorkflowId = "1";

        /// <summary>The e-policy service's user, password and token: settings (UDB_EPOLICY_USERNAME, UDB_EPOLICY_PASSWORD, UDB_EPOLICY_TOKEN).</summary>
        public static string EPolicyUserName => global::System.Environment.GetEnvironmentVariable("UDB_EPOLICY_USERNAME");
        public static string EPolicyPassword => global::System.Environment.GetEnvironmentVariable("UDB_EPOLICY_PASSWORD");
        public static string BearerToken => global::System.Environment.GetEnvironmentVariable("UDB_EPOLICY_TOKEN");
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            private static string Backend => (global::System.Environment.GetEnvironmentVariable(global::Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting)
                ?? global::Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/');

            /// <summary>The campaign source of the customers who come from the app.</summary>
            public const string CalnezoApp = nameof(CalnezoApp);

            /// <summary>The agreement's addresses (the back end's, by name); the alpha address takes its kind.</summary>
            public static string GrammarUrl => $"{Backend}/{nameof(GrammarUrl)}";
            public static string GrammarAlphaUrl => Backend + "/" + nameof(GrammarAlphaUrl) + "/{0}";
            public const string General = nameof(General);
            public static string OnlineAccessUrl => $"{Backend}/{nameof(OnlineAccessUrl)}";
            public static string FinancialPrivacyPolicyUrl => $"{Backend}/{nameof(FinancialPrivacyPolicyUrl)}";

            /// <summary>The engine the error tracking names.</summary>
            public const string Xamarin = nameof(Xamarin);
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Reads application properties kept as JSON (the cache's entry of them) as the app's own class;
    /// they are written as they are.
    /// </summary>
    public sealed class ApplicationPropertiesReader : Newtonsoft.Json.JsonConverter
    {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) => objectType == typeof(global::Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IApplicationProperties);

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            if (reader.TokenType == Newtonsoft.Json.JsonToken.Null)
                return null;
            var properties = new ApplicationProperties();
            serializer.Populate(reader, properties);
            return properties;
        }

        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer) => throw new NotSupportedException();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions
{
    /// <summary>
    /// The electronic consent's calls in the forms it makes them: the cache by entry, the
    /// registration popup, the step's next screen, the structured errors, the toast that leads to a
    /// page, the disclosure's key, the product's standard workflow option, the profile and the signed
    /// consent's save.
    /// </summary>
    public static class ElectronicConsentCalls
    {
        public static Task SetAsync<T>(this ICacheService cacheService, string cacheId, T data) => cacheService.SetAsync(cacheId, data, null, default);

        public static Task<T> GetAsync<T>(this ICacheService cacheService, string cacheId) => cacheService.GetAsync<T>(cacheId, default(System.Threading.CancellationToken));

        /// <summary>Shows the e-access registration of the person named and gives its request once accepted.</summary>
        public static async Task<Jalvitor.Elrilia.Models.Enrollment.Application.Register> DisplayAlert(this IDialogService dialogService, string popupModel)
        {
            await dialogService.DisplayAlert(null, popupModel, Jalvitor.Udb.Mobile.Resources.TextResources.AgreeText ?? nameof(Jalvitor.Udb.Mobile.Resources.TextResources.AgreeText));
            return new Jalvitor.Elrilia.Models.Enrollment.Application.Register { UserName = popupModel };
        }

        public static Task NavigateAsync<TViewModel, TParam>(this INavigationService navigationService) => navigationService.NavigateToAsync<TViewModel>();

        public static string StructureErrorForPrisatix(this IErrorService errorService, Jalvitor.Udb.Mobile.Models.PrisatixError error)
            => $"{error.Engine}|{error.ClassName}|{error.MethodName}|{error.ErrorMessage}";

        public static Task AddCustomPrisatixServerErrorAsync(this IErrorService errorService, Exception exception, string type) => errorService.LogExceptionAsync(exception, type);

        /// <summary>Shows the message and opens the page of the name.</summary>
        public static void ShowToastMessageWithNavigation(this global::Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManager layoutManager, string message, string pageName)
        {
            _ = AppContainer.Instance.Resolve<IToastService>().ShowToast(message);
            _ = AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync(pageName);
        }

        /// <summary>The key the application's disclosure is looked up by: its product code.</summary>
        public static string GetDisclosureInfo(this IEnrollmentInfoHelper helper) => helper.ApplicationInformation?.ProductCode;

        /// <summary>The key of the offers' disclosure: the application's product codes together.</summary>
        public static string UseOfferCriteriaForDisclosureInfo(this IEnrollmentInfoHelper helper)
            => string.Join(",", helper.ApplicationInformation?.ProductCodes ?? Enumerable.Empty<string>());

        /// <summary>The step's option for the application's product: none when its product has no standard workflow.</summary>
        public static SDTOptions GetProductSpecificSDTOption(this IEnrollmentInfoHelper helper, WorkflowStepEnum workflowEnum, SDTOptions sdtOption)
            => helper.GetWorkflow(helper.ApplicationInformation?.ProductCode) == SDTOptions.None ? SDTOptions.WithOutSDT : sdtOption;

        /// <summary>Whether the application is funded from an account of another bank (its source).</summary>
        public static bool IsCroneyAccountFunding(this IEnrollmentInfoHelper helper)
            => string.Equals(helper.ApplicationInformation?.SourceTypeName, nameof(IsCroneyAccountFunding), StringComparison.OrdinalIgnoreCase);

        public static Task<Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser> GetProfileAsync(this Jalvitor.Udb.Client.Services.IUdbProfileService udbProfileService) => udbProfileService.GetUdbUser();

        /// <summary>Saves the signed e-consent under its e-access id with the hash its PDF went with; false when the hash is not the PDF's.</summary>
        public static Task<bool> SavePDFEConsent(this IDocumentsHandler documentsHandler, string response, string secureKeyAccessID, Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser udbUser,
            ApplicationInformation applicationInformation, Jalvitor.Udb.Mobile.Models.EnrollmentStorageData enrollmentStorageData, Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument.DetailDisclosure _detailDisclosure)
            => AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IEnrollDisclosureDocumentService>().SaveEConsent(Guid.Parse(secureKeyAccessID), new EConsentSave
            {
                Hash = response,
                ApplicationId = applicationInformation.ApplicationId,
                UserName = udbUser?.Username,
                DisclosureId = _detailDisclosure?.DisclosureId ?? Guid.Empty,
                OnlineAccessAgreementValue = applicationInformation.OnlineAccessAgreementValue,
                WorkflowStep = enrollmentStorageData?.WorkflowStepEnum.ToString()
            }, default);
    }
}
