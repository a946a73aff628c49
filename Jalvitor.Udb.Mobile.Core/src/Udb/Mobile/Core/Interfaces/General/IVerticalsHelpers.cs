using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Shared helpers for the chat, user profile, account requests, in-app guides and menu
    /// notifications.
    /// </summary>
    public interface IVerticalsHelpers
    {
        /// <summary>A request for every account of the user, of the categories given (all when none).</summary>
        AllAccountRequest GetUserAllAccountsRequest(UdbUser user, System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.UdbAccountType> categories)
            => new AllAccountRequest(user) { Categories = categories ?? new System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.UdbAccountType>() };

        /// <summary>
        /// The agreement's document from the agreements' folder on the back end's address (<c>Agreements/&lt;name&gt;.pdf</c>); null
        /// when it can't be read.
        /// </summary>
        System.IO.Stream GetPdf(Jalvitor.Udb.Mobile.Utilities.Enumerations.PdfAgreementEnum agreement, object context)
        {
            try
            {
                using var client = new System.Net.Http.HttpClient();
                var bytes = Task.Run(() => client.GetByteArrayAsync((System.Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting) ?? Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/" + "Agreements/" + agreement + ".pdf")).GetAwaiter().GetResult();
                return new System.IO.MemoryStream(bytes);
            }
            catch (System.Net.Http.HttpRequestException)
            {
                return null;
            }
        }

        /// <summary>The vertical's name an id type is known by in the history (the id type's name, upper case).</summary>
        string GetMetaVerticalName(string idType) => idType?.ToUpperInvariant();

        /// <summary>The device's last known location ("latitude,longitude"), empty when none is known.</summary>
        string GetLocationDevice()
        {
            var location = Task.Run(() => Xamarin.Essentials.Geolocation.GetLastKnownLocationAsync()).GetAwaiter().GetResult();
            return location == null ? string.Empty : System.FormattableString.Invariant($"{location.Latitude},{location.Longitude}");
        }

        /// <summary>The external account's linking (its page on the back end) for the account's option.</summary>
        Task FetchPlaidPopUp(string accountOption)
            => Xamarin.Essentials.Browser.OpenAsync(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Routes.ConnectExternalAccounts);

        /// <summary>
        /// The user's vertical is no longer intercepted: no intercept is the last history entry's.
        /// </summary>
        void UnInterceptUserVertical() => InterceptAreaHistory = Jalvitor.Udb.Mobile.Models.Enum.HistoricActionAreasMask.None;

        /// <summary>
        /// The intercept the last history entry was recorded from.
        /// </summary>
        Jalvitor.Udb.Mobile.Models.Enum.HistoricActionAreasMask InterceptAreaHistory { get; set; }

        /// <summary>
        /// Where a profile page's path leads: the path itself (no cookie is handed on); and the
        /// redirection a link asked for instead (none is pending unless one is set).
        /// </summary>
        (string NavigationPath, string CookieValue) ValidateRedirection(string path) => (path, null);
        bool ParameterCaseIs => !string.IsNullOrEmpty(Parameter);
        string Parameter => null;

        /// <summary>
        /// Records the enrollment's analytics event: the application, its step, the event and its
        /// values (the app's analytics service).
        /// </summary>
        Task SendEnrollmentAnalytics(string applicationId, int? step, string eventName, string stepType, string value = null,
            bool isJoint = false, bool isMinor = false, bool isExistingMember = false, bool isCompleted = false, string action = null, string detail = null)
        {
            var data = new System.Collections.Generic.Dictionary<string, string>
            {
                ["ApplicationId"] = applicationId, ["Step"] = step?.ToString(), ["StepType"] = stepType, ["Value"] = value,
                ["IsJoint"] = isJoint.ToString(), ["IsMinor"] = isMinor.ToString(), ["IsExistingMember"] = isExistingMember.ToString(),
                ["IsCompleted"] = isCompleted.ToString(), ["Action"] = action, ["Detail"] = detail
            };
            return Utilities.Helpers.AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync(eventName, data);
        }

        /// <summary>
        /// The bank's line the next contact screen shows (the contact centre's).
        /// </summary>
        void SetActivePhoneNumberType(Jalvitor.Udb.Mobile.PhoneNumberType phoneNumberType);

        /// <summary>
        /// The joint applicant's page the bank's text message to the co-applicant links to, on the
        /// back end's base address under the constant's name.
        /// </summary>
        Jalvitor.Udb.Mobile.Models.LinkAddress GetCreditScrunchUrl()
            => new Jalvitor.Udb.Mobile.Models.LinkAddress((System.Environment.GetEnvironmentVariable(Services.General.EnvironmentsService.BackendAddressSetting)
                ?? Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/CreditScrunchUrl");

        /// <summary>
        /// Records that the joint applicant left the screen after trying to reach the bank three
        /// times or more (the co-applicant's text message bounced): the screen, the link and its title.
        /// </summary>
        Task SendJointSMSBouncedAnalytics(string screenName, string url, string title)
            => Utilities.Helpers.AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync("JointSMSBounced",
                new System.Collections.Generic.Dictionary<string, string> { ["Screen"] = screenName, ["Url"] = url, ["Title"] = title });

        /// <summary>
        /// The bank's marketing content of the type asked for: no service of the tree serves it, so
        /// the answer holds no page.
        /// </summary>
        void GetMarketingContent(Models.GetMarketingContentRequest request, System.Action<Models.GetMarketingContentResponse> onSuccess)
            => onSuccess(new Models.GetMarketingContentResponse());

        /// <summary>
        /// Services are passed in by the caller rather than held by the helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OpenEvoChatAction( IPreferencesService preferencesService, Jalvitor.FinancialPortal.Client.Services.ISecurityService securityService, IErrorService errorService);

        /// <summary>
        /// Takes the cache and profile handler so user details can come from either source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<UdbUser> GetUserDetails(ICacheService cacheService, IProfileServiceApiHandler profileServiceApiHandler);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<AllAccountRequest> GetAllAccountRequestAsync();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitializePendo(UdbUser udbUser);

        /// <summary>
        /// Passing true also dismisses guides on screen instead of only pausing them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void PauseGuidesPendo(bool _dismissGuides = false);

        /// <summary>
        /// Counterpart of PauseGuidesPendo; call after a pause to show guides again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ResumeGuidesPendo();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool HasHamburgerNotifications(IPreferencesService preferencesService);

        /// <summary>
        /// Loads what the verticals read at start (the feature flags and the account request) into
        /// the cache.
        /// </summary>
        void LoadVerticals();

        /// <summary>
        /// The help centre's buttons: one a feature flag that is switched on (the given flags, else
        /// the configuration's), titled by the flag's name.
        /// </summary>
        Task<System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem>> ApprovedButtons(System.Collections.Generic.List<Jalvitor.Udb.Models.Configuration.FeatureFlag> featureFlags);

        /// <summary>
        /// The entries of a vertical: the switched-on flags ApprovedButtons last read whose key is
        /// the vertical's name followed by a dot.
        /// </summary>
        System.Collections.Generic.IEnumerable<Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu.VerticalItem> GetVerticals(Jalvitor.Udb.Mobile.Core.Enums.Verticals vertical);

        /// <summary>
        /// Whether the verticals show their default (no accounts) state: each value as it changes.
        /// </summary>
        System.IObservable<bool> DefaultStatesObs { get; }

        /// <summary>
        /// Back to the state before any load: the default state not shown.
        /// </summary>
        void ResetDefaultOptions();

        /// <summary>
        /// Loads a vertical's model (its accounts, or the plan's net worth) from the back end into a
        /// new data model of the vertical, and tells the default state (no accounts) it gives.
        /// </summary>
        Task<TDataModel> GetDataAsync<TDataModel, TModel>(bool isPullToRefreshEnabled) where TDataModel : Jalvitor.Udb.Mobile.Core.Interfaces.Model.IDataModel<TModel>;

        /// <summary>
        /// The verticals detected for the user (opened under the screen being left), and what leaving a
        /// stacked page over them does: the page closes, after the user confirms where a warning is asked.
        /// </summary>
        System.Collections.Generic.List<string> DetectedVerticals { get; }

        /// <summary>The vertical the user came in by: the first one detected (null when none is).</summary>
        string GetCurrentVertical() => System.Linq.Enumerable.FirstOrDefault(DetectedVerticals);

        /// <summary>What the enrollment's screens need to know of a vertical, by its name.</summary>
        Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu.VerticalKind GetVertical(string vertical) => new Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu.VerticalKind(vertical);
        System.Func<Task> OnPopNavigation { get; set; }
        Task HandleOnRemoveVerticalDelegate();
        Task HandleOnRemoveVerticalDelegateWithWarningPopup();
    }
}
