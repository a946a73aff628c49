/*
 * Keeps the enrollment in progress in static state (ScApiManager and the classes it holds) and
 * gives the welcome step its service calls as extension methods over the app's services, most of
 * them answered from that state. A kind of enrollment is set before the welcome step is opened.
 * The unit's instance is filled in once and then read back by the branch info and the login query.
 * Application data is saved as JSON to the device's preferences, both on its own and after a
 * profile fetch. Text keys, codes and routes are constants valued by their own names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;

// The welcome step's frame (the enrollment's welcome screen): the enrollment state it reads
// (ScApiManager), its text keys and codes, and the service calls it makes, written from its calls.
namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class WelcomeViewModel
    {
        /// <summary>The kind of enrollment in progress.</summary>
        public EnrollAppType EnrollmentType => ScApiManager.CurrentEnrollAppType;

        /// <summary>Shows the error text as the developer's alert.</summary>
        void ShowDeveloperErrorView(string message, bool isAPIError) =>
            _errorService.ShowPopupDeveloperErrorAlert(message, isDeveloperMode: true);
    }

    /// <summary>The enrollment in progress, as the welcome step reads and writes it.</summary>
    public static class ScApiManager
    {
        /// <summary>
        /// All members are static, so every screen shares one enrollment. Replacing CurrentUDB also
        /// changes what CurrentEnrollWorkflow returns, since that property reads through it.
        /// </summary>
        public static UDBState CurrentUDB { get; set; } = new UDBState();
        public static EnrollApplicationData CurrentApplicationData { get; set; } = new EnrollApplicationData();
        /// <summary>
        /// Unlike its neighbours this starts null, and stays null until an account is assigned.
        /// </summary>
        public static EnrollAccount CurrentAccount { get; set; }
        public static EnrollUnitOfWork CurrentUOW { get; set; } = new EnrollUnitOfWork();
        /// <summary>
        /// Resolved from the locator on each access rather than held, so each read asks the
        /// container again; the same holds for CurrentEventsSender.
        /// </summary>
        public static IEnrollApiHandler CurrentApiHandler => ViewModelLocator.Resolve<IEnrollApiHandler>();
        public static IAnalyticService CurrentEventsSender => ViewModelLocator.Resolve<IAnalyticService>();
        /// <summary>
        /// Defaults to EnrollAppType.None, the enum's first member, until SwitchToWelcomeViewModel
        /// or another caller sets it.
        /// </summary>
        public static EnrollAppType CurrentEnrollAppType { get; set; }
        /// <summary>
        /// The member's name as text, e.g. "ClientEnroll" for EnrollAppType.ClientEnroll.
        /// </summary>
        public static string CurrentEnrollType => CurrentEnrollAppType.ToString();
        public static EnrollWorkflow CurrentEnrollWorkflow => CurrentUDB.EnrollWorkflow;
        /// <summary>
        /// One manager is created with the type and kept for the process. It has no state of its
        /// own and always saves whatever CurrentApplicationData holds at the time of the call.
        /// </summary>
        public static EnrollApplicationDataManager CurrentApplicationDataManager { get; } = new EnrollApplicationDataManager();

        /// <summary>Opens the welcome step again for the given kind of enrollment.</summary>
        public static Task SwitchToWelcomeViewModel(EnrollAppType enrollAppType, bool isCDPageActive)
        {
            // Set before navigating, so the welcome step, reading EnrollmentType, sees the new
            // kind when it opens.
            CurrentEnrollAppType = enrollAppType;
            return ViewModelLocator.Resolve<INavigationService>().NavigateToAsync<WelcomeViewModel>();
        }

        /// <summary>The product's page content, kept as the telescopic result's product.</summary>
        public static async Task GetSitecorePropriettyValues(string productCode) =>
            CurrentUDB.TelescopicResult.ProductDetails = await ViewModelLocator.Resolve<IUdbProfileService>().GetSitecorePropriettyValuesAsync(productCode);
    }

    /// <summary>
    /// The telescopic choices, their result and the workflow, held together under
    /// ScApiManager.CurrentUDB.
    /// </summary>
    public sealed class UDBState
    {
        /// <summary>
        /// Each part starts as a new instance, so chains like
        /// CurrentUDB.UDBTelescopic.TelescopicEnrollType.ProductCode read null rather than throw,
        /// unless a part is replaced with null.
        /// </summary>
        public UDBTelescopic UDBTelescopic { get; set; } = new UDBTelescopic();
        public TelescopicResult TelescopicResult { get; set; } = new TelescopicResult();
        public EnrollWorkflow EnrollWorkflow { get; set; } = new EnrollWorkflow();
    }

    public sealed class UDBTelescopic
    {
        public TelescopicType TelescopicEnrollType { get; set; } = new TelescopicType();
        public TelescopicType TelescopicAssistType { get; set; } = new TelescopicType();
    }

    /// <summary>
    /// Where a telescopic choice keeps its applicant type, product code and display name; the
    /// strings start null.
    /// </summary>
    public sealed class TelescopicType
    {
        public UDBApplicantType ApplicantType { get; set; }
        public string ProductCode { get; set; }
        public string ProductDisplayName { get; set; }
    }

    public sealed class TelescopicResult
    {
        public string NextRoute { get; set; }
        /// <summary>
        /// Null until ScApiManager.GetSitecorePropriettyValues stores the product page's fields
        /// here.
        /// </summary>
        public ProductDetailFieldsOutput ProductDetails { get; set; }
    }

    /// <summary>The application being filled in, kept on the device.</summary>
    public sealed class EnrollApplicationData
    {
        /// <summary>
        /// Guid.Empty until assigned.
        /// </summary>
        public Guid applicationId { get; set; }
        public string applicationName { get; set; }
        public string UserGuid { get; set; }
        public string UDBInstance { get; set; }
        public string ssoIdentity { get; set; }
        public string loginRouteParams { get; set; }
        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        public List<string> products { get; set; }
        public string ApplicationToken { get; set; }
    }

    /// <summary>Keeps the application data in the device's preferences.</summary>
    public sealed class EnrollApplicationDataManager
    {
        public Task SaveApplicationDataAsync()
        {
            // Serialized with Newtonsoft.Json under the key "EnrollApplicationData", replacing any
            // value stored before. The write is synchronous, and the returned task is already
            // complete.
            ViewModelLocator.Resolve<IPreferencesService>().AddOrReplace(nameof(EnrollApplicationData),
                Newtonsoft.Json.JsonConvert.SerializeObject(ScApiManager.CurrentApplicationData));
            return Task.CompletedTask;
        }
    }

    public sealed class EnrollAccount
    {
        public Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser User { get; set; }
        public string SSOIdentityOnFile { get; set; }
    }

    public sealed class EnrollUnitOfWork
    {
        /// <summary>
        /// False on each new unit of work.
        /// </summary>
        public bool HasNavigatedForward { get; set; }
    }

    /// <summary>The enrollment's sign-in address: the back end's enroll login page, with the application's parameters.</summary>
    public sealed class EnrollLoginHandler : IDisposable
    {
        readonly EnrollUnitOfWork _uoW;
        /// <summary>
        /// Only the unit of work is kept, and disposing the handler does nothing.
        /// </summary>
        public EnrollLoginHandler(EnrollUnitOfWork uoW, IEnrollApiHandler loginApiHandler, IAnalyticService eventsSender) => _uoW = uoW;

        public Task<Tuple<string, string>> GetEnrollLoginUrlDataAsync()
        {
            var data = ScApiManager.CurrentApplicationData;
            // The id is written in the Guid's default hyphenated form. A null UDBInstance becomes
            // an empty udbInstance value, and other values are URL-escaped so characters like & or
            // = cannot split the query.
            var query = $"applicationId={data.applicationId}&udbInstance={Uri.EscapeDataString(data.UDBInstance ?? string.Empty)}";
            // The base comes from the UDB_BACKEND_ADDRESS environment variable with any trailing
            // slashes trimmed, so a base with or without a final slash gives one slash before
            // EnrollLogin. When the variable is unset, the address is just "/EnrollLogin".
            var address = (Environment.GetEnvironmentVariable("UDB_BACKEND_ADDRESS") ?? string.Empty).TrimEnd('/') + "/EnrollLogin";
            // Returns the address and the query separately, as Item1 and Item2; joining them with
            // "?" is left to the caller.
            return Task.FromResult(Tuple.Create(address, query));
        }

        public void Dispose() { }
    }

    /// <summary>
    /// None comes first, so it is the value of an unset EnrollAppType.
    /// </summary>
    public enum EnrollAppType { None, AssistedEnroll, ClientEnroll }

    public enum UDBApplicantType { P, A }

    /// <summary>The welcome step's values typed in earlier in the flow.</summary>
    public static class WelcomeStateModel
    {
        /// <summary>
        /// Static, and null until a caller stores a value; passed as is to
        /// GetZipToHostedProductsAsync, a null or empty code yields an empty list.
        /// </summary>
        public static string ZipCode { get; set; }
    }

    public static class MagicStrings
    {
        public const string RegisterApp = nameof(RegisterApp);
    }

    /// <summary>Text keys of the welcome step's alerts.</summary>
    public static class ErrorAndPopup
    {
        public const string SCConfigeritemPopup = nameof(SCConfigeritemPopup);
        public const string ApplicationDeclinedPopupTitleText = nameof(ApplicationDeclinedPopupTitleText);
        public const string ApplicationDeclinedPopupDescriptionText = nameof(ApplicationDeclinedPopupDescriptionText);
        public const string ApplicationDeclinedPopupButtonText = nameof(ApplicationDeclinedPopupButtonText);
    }

    public static class AnalyticsClient
    {
        /// <summary>
        /// Resolves the analytics service on each call and returns its logging task without
        /// awaiting it, so the caller decides whether to wait.
        /// </summary>
        public static Task TrackExceptionAsync(Exception ex) => ViewModelLocator.Resolve<IAnalyticService>().LogExceptionAsync(ex);
    }

    public static class ExceptionHandler
    {
        /// <summary>
        /// Null gives an empty string. Otherwise this returns Exception.ToString, which includes
        /// the type, message, inner exceptions and stack trace.
        /// </summary>
        public static string GetExceptionMessage(Exception ex) => ex == null ? string.Empty : ex.ToString();
    }

    /// <summary>A back-end answer with its response models.</summary>
    public sealed class UdbResponse
    {
        public List<object> ResponseModels { get; set; }
    }

    /// <summary>The popup question of a product page: whether it is still shown on next.</summary>
    public sealed class NoDetailsPopup
    {
        public bool IsNoLongerShownOnNext { get; set; }
    }

    /// <summary>The product page's popup question, from its components by name.</summary>
    public static class TelescopicEnrollTypeHandler
    {
        /// <summary>
        /// Reads the ProductPopupQuestionKey extension below. It is true only when the
        /// "ProductPopupQuestionKey" component exists and its first entry has a non-empty Name.
        /// </summary>
        public static bool hasPoDDetailsPopup(ProductDetailFieldsOutput fields) => !string.IsNullOrEmpty(fields.ProductPopupQuestionKey);
        /// <summary>
        /// nameof(NoDetailsPopup) is "NoDetailsPopup", the same key the NoDetailsPopup extension
        /// checks, so the two agree.
        /// </summary>
        public static bool hasPoDDetailsPopupString(ProductDetailFieldsOutput fields) => fields.Components.ContainsKey(nameof(NoDetailsPopup));
    }

    public static class WelcomeProductDetailFields
    {
        /// <summary>
        /// A C# extension block: the properties below read as members of ProductDetailFieldsOutput
        /// wherever this class's namespace is in scope.
        /// </summary>
        extension(ProductDetailFieldsOutput fields)
        {
            /// <summary>The page's product code.</summary>
            public string PrimaryProductCode => fields.productName;
            /// <summary>The name of the page's popup question component, when it has one.</summary>
            public string ProductPopupQuestionKey => fields.Components.TryGetValue("ProductPopupQuestionKey", out var list) ? list.FirstOrDefault()?.Name : null;
            // A fresh object on every read, with IsNoLongerShownOnNext false, so a value set on
            // one read is gone on the next. Null when the component is absent.
            public NoDetailsPopup NoDetailsPopup => fields.Components.ContainsKey("NoDetailsPopup") ? new NoDetailsPopup() : null;
        }
    }

    public static class WelcomeApplicationInformation
    {
        extension(ApplicationInformation application)
        {
            /// <summary>The application's name: its kind.</summary>
            public string ApplicationName => application.ApplicationTypeName;
        }
    }

    /// <summary>The welcome step's service calls, over the services' own members.</summary>
    public static class WelcomeServiceCalls
    {
        public static async Task ToggleLoadingAsync(this ILoadingService loading, bool show)
        {
            // One awaited call either way: true shows the loading view and false hides it.
            if (show) await loading.Show(); else await loading.Hide();
        }

        public static async Task<T> RunWithActivityAsync<T>(this ILoadingService loading, Task<T> task)
        {
            // The task is already running when passed in, so Show only wraps the wait. The finally
            // block hides the view whether the task returns or throws, and the exception still
            // reaches the caller.
            await loading.Show();
            try { return await task; }
            finally { await loading.Hide(); }
        }

        public static void ShowPopupDeveloperErrorAlert(this IErrorService errors, string message, bool isDeveloperMode) =>
            errors.ShowMobileError(message);

        public static Task ToggleErrorPopup(this IErrorService errors, bool show) => Task.CompletedTask;

        public static Task ShowServerErrorPopupAsync(this IErrorService errors, ICommand tryAgain) => errors.ShowErrorAlertAsync();

        public static Task ShowPopupErrorAlert(this IErrorService errors, string title, string description, string button, bool canExecute) =>
            errors.ShowAlertAsync(title, description);

        public static async Task ExceptionHandler(this WelcomeViewModel viewModel, Exception ex, string title, string message, bool isApiError, Action retry)
        {
            // The error is shown with its message first, and the retry runs only after that call
            // completes; a null retry is skipped.
            await ViewModelLocator.Resolve<IErrorService>().ShowAsync(ex, message, true);
            retry?.Invoke();
        }

        public static Task SyncRefreshTokenAsync(this IRefreshTokenHelper helper) => helper.SetRefreshToken();

        public static Task InitUdbInstanceAsync(this IEnrollmentInfoHelper helper)
        {
            // ??= assigns only while UDBInstance is null, so a value set earlier is kept. The
            // fallback is the simple name of the assembly that defines the registered
            // IApplicationProperties type.
            ScApiManager.CurrentApplicationData.UDBInstance ??= ViewModelLocator.Resolve<IApplicationProperties>().GetType().Assembly.GetName().Name;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The branding's item id mirrors UDBInstance at the time of the call, so it is null unless
        /// InitUdbInstanceAsync or another writer ran first.
        /// </summary>
        public static Task<UDBBranchInfo> GetUDBBranchInfoAsync(this IEnrollmentInfoHelper helper) =>
            Task.FromResult(new UDBBranchInfo { BrandingConfig = new UDBBrandingConfig { DigitalChannelItemId = ScApiManager.CurrentApplicationData.UDBInstance } });

        /// <summary>Saves the application's onboarding: the application data kept on the device.</summary>
        public static Task SaveOnboardingDataAsync(this IEnrollmentInfoHelper helper, bool shouldLogMigrationData) =>
            ScApiManager.CurrentApplicationDataManager.SaveApplicationDataAsync();

        /// <summary>
        /// Only the user is filled in; SSOIdentityOnFile stays null.
        /// </summary>
        public static async Task<EnrollAccount> GetUdbProfileOnlyAsync(this IUdbProfileService profiles) =>
            new EnrollAccount { User = await profiles.GetUdbUser() };

        public static async Task<EnrollAccount> GetUdbProfileAndSaveAsync(this IUdbProfileService profiles)
        {
            var account = await profiles.GetUdbProfileOnlyAsync();
            // Runs only after the profile fetch succeeds, so a failed fetch saves nothing. What is
            // saved is the current application data, while the account is only returned.
            await ScApiManager.CurrentApplicationDataManager.SaveApplicationDataAsync();
            return account;
        }

        /// <summary>
        /// The product page's fields for the code given come from the resolved
        /// IInteractionStudioApiHandler.
        /// </summary>
        public static Task<ProductDetailFieldsOutput> GetSitecorePropriettyValuesAsync(this IUdbProfileService profiles, string productCode) =>
            ViewModelLocator.Resolve<IInteractionStudioApiHandler>().GetProductDetailFields(productCode);

        /// <summary>The products hosted for a zip code: the product pages of the telescopic products.</summary>
        public static Task<List<EnrollProduct>> GetZipToHostedProductsAsync(this IUdbProfileService profiles, string zipCode)
        {
            var code = ScApiManager.CurrentUDB.UDBTelescopic.TelescopicEnrollType.ProductCode;
            // Empty when either the zip code or the telescopic enroll product code is null or
            // empty; otherwise the list holds one product carrying that code. For example, a zip
            // of "12345" and a code of "CD1" give [CD1], while an empty zip gives [] even with the
            // code set.
            return Task.FromResult(string.IsNullOrEmpty(zipCode) || string.IsNullOrEmpty(code) ? new List<EnrollProduct>() : new List<EnrollProduct> { new EnrollProduct { ProductCode = code } });
        }

        public static Task SetApplicationRootPageToNativeLoginAsync(this INavigationService navigation) => navigation.LogoutNavigateToLandingAsync();

        public static Task CloseClientEnrollmentFlow(this INavigationService navigation, bool animated) => navigation.PopToRootAsync(animated);

        /// <summary>
        /// Returns the stored workflow when one is set. A null one yields a new workflow that is
        /// not stored back, so each such call gets a different instance.
        /// </summary>
        public static async Task<EnrollWorkflow> StartAsync(this IEnrollWorkflowService workflows) =>
            ScApiManager.CurrentUDB.EnrollWorkflow ?? new EnrollWorkflow();

        public static Task AddValueAsSecureStringToSystemCache(this ICacheService cache, string key, string value, DateTime expiresOn)
        {
            // Written to the device's preferences under the key, replacing any earlier value.
            ViewModelLocator.Resolve<IPreferencesService>().AddOrReplace(key, value);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The response pairs the id given with the details the handler fetches for that id.
        /// </summary>
        public static async Task<MobileRegResponse> GetApplicationDetailsAsync(this IEnrollApiHandler enroll, Guid applicationId, string userGuid, string udbInstance) =>
            new MobileRegResponse { ApplicationId = applicationId, ApplicationInformation = await enroll.GetApplicationDetailsAsync(applicationId) };

        /// <summary>
        /// Keys are tried in order and the first non-empty text wins; Select is lazy, so later keys
        /// are not looked up. For keys ["A", "B"], where A reads empty and B reads "Hi", the result
        /// is "Hi". If all are empty, the fallback key's text is returned, and that may itself be
        /// null or empty.
        /// </summary>
        public static Task<string> GetResource(this IResourceManager resources, List<string> keys, string fallbackKey) =>
            Task.FromResult(keys.Select(resources.GetResource).FirstOrDefault(t => !string.IsNullOrEmpty(t)) ?? resources.GetResource(fallbackKey));
    }

    public sealed class UDBBranchInfo
    {
        public UDBBrandingConfig BrandingConfig { get; set; }
    }

    public sealed class UDBBrandingConfig
    {
        public string DigitalChannelItemId { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models.UdbResponses
{
    public sealed class RegistrationResponse
    {
        public int ApplicationId { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>The enrollment's routes the welcome step opens (no page holds them).</summary>
    public static class MobileRoutes
    {
        /// <summary>
        /// Route names equal their identifiers, so renaming a constant changes the route string as
        /// well.
        /// </summary>
        public const string ScHStatementRate = nameof(ScHStatementRate);
        public const string ScOwnershipType = nameof(ScOwnershipType);
    }
}

namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>Whether the run shows developers' error views (off in a user's run).</summary>
        public static bool IsDeveloperMode { get; set; }

        /// <summary>Set when a step's configuration stops the flow.</summary>
        public static bool IsPaused { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>Text keys of the welcome step (read from the text store by name).</summary>
    public static partial class ResourceConstant
    {
        /// <summary>
        /// Each key's text equals its identifier, spelling included, so renaming a constant changes
        /// the key looked up in the text store.
        /// </summary>
        public const string Welcome = nameof(Welcome);
        public const string ScTodaysMultiYrNewCDTitle = nameof(ScTodaysMultiYrNewCDTitle);
        public const string ScTodaysCDSepcialTitle = nameof(ScTodaysCDSepcialTitle);
        public const string ScTodaysCDTitle = nameof(ScTodaysCDTitle);
        public const string ScHighestYeildCDTitle = nameof(ScHighestYeildCDTitle);
        public const string ScEnrollmentTypeAssistedEnroll = nameof(ScEnrollmentTypeAssistedEnroll);
        public const string ScEnrollmentTypeSelfSignOn = nameof(ScEnrollmentTypeSelfSignOn);
        public const string ScEnrollmentTypeAssistedEnrollWithCoapplicant = nameof(ScEnrollmentTypeAssistedEnrollWithCoapplicant);
        public const string ScTelescopicWelcomeCustomeMessageKey = nameof(ScTelescopicWelcomeCustomeMessageKey);
        public const string ScTelescopicWelcomeCustomeMessageKey2 = nameof(ScTelescopicWelcomeCustomeMessageKey2);
        public const string ScTelescopicWelcomeCustomeMessageKeyAssist = nameof(ScTelescopicWelcomeCustomeMessageKeyAssist);
        public const string ScTelescopicWelcomeCustomeMessageKeyAssist2 = nameof(ScTelescopicWelcomeCustomeMessageKeyAssist2);
        public const string ScTelescopicWelcomeCustomeMessageKeySSO = nameof(ScTelescopicWelcomeCustomeMessageKeySSO);
        public const string Assisted_Welcome_Page_Common_Message_Note = nameof(Assisted_Welcome_Page_Common_Message_Note);
        public const string Assisted_Welcome_Page_Rpt_Product = nameof(Assisted_Welcome_Page_Rpt_Product);
    }
}
