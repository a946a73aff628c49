using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    using AppConstants = Jalvitor.Udb.Mobile.Core.Constants.AppConstants;

    /// <summary>
    /// Base for screens that change personal details and need a fresh profile afterwards.
    /// </summary>
    public class PersonalInformationBaseViewModel : BaseViewModel
    {
        #region Services

        private readonly ILayoutManager _layoutManager;
        protected readonly IPersonalInfoApiHandler _profileService;

        #endregion

        #region Constructors

        public PersonalInformationBaseViewModel(
            ILayoutManager layoutManager,
            IPersonalInfoApiHandler personalInfoApiHandler)
        {
            _layoutManager = layoutManager;
            _profileService = personalInfoApiHandler;
        }

        #endregion

        #region Protected Methods

        protected async Task<UdbUser> RefreshUserData()
        {
            // The forced fetch runs inside the layout manager's update wrapper. Other listeners
            // are told only after it completes.
            await _layoutManager.StartUpdatingAsync(async () =>
            {
                await _profileService.GetPersonalInformation(true);

                MessagingCenter.Send(this, AppConstants.UpdatePersonalInformationData);
            });

            // Read without forcing, after the refresh, so this returns the data the refresh just
            // loaded.
            return await _profileService.GetPersonalInformation();
        }

        /// <summary>
        /// The app's loading indicator, shown while a change is sent.
        /// </summary>
        protected ILoadingService DIPSActivityIndicator => AppContainer.Instance.Resolve<ILoadingService>();

        private static IDialogService DialogService => AppContainer.Instance.Resolve<IDialogService>();

        private static IResourceManager ResourceManager => AppContainer.Instance.Resolve<IResourceManager>();

        private static IErrorService ErrorService => AppContainer.Instance.Resolve<IErrorService>();

        /// <summary>
        /// Whether the device is online; offline, the person is told so and nothing is sent.
        /// </summary>
        protected async Task<bool> CheckNetworkAndShowErrorOnFailure()
        {
            if (await DialogService.GetInternetConectionStatus())
                return true;
            await ErrorService.ShowAsync(new System.Net.Http.HttpRequestException());
            return false;
        }

        /// <summary>
        /// The text of the red (risk) recommendation the change got.
        /// </summary>
        protected Task<string> GetRiskRecommendationAsync(string recommendationKey, string detailKey)
            => Task.FromResult(ResourceManager.FindResourceOrDefault(recommendationKey) + ResourceManager.FindResourceOrDefault(detailKey));

        /// <summary>
        /// The text of the yellow (verification) recommendation the change got.
        /// </summary>
        protected Task<string> GetWarningRecommendationAsync(string recommendationKey, string detailKey)
            => GetRiskRecommendationAsync(recommendationKey, detailKey);

        /// <summary>
        /// The text of the yellow recommendation a phone change got.
        /// </summary>
        protected Task<string> GetPhoneWarningRecommendationAsync(string recommendationKey, string detailKey)
            => GetWarningRecommendationAsync(recommendationKey, detailKey);

        /// <summary>
        /// The countries whose numbers the phone screens take beside the 10-digit ones; the app
        /// keeps no such list, so an entry of another length stays invalid.
        /// </summary>
        protected System.Collections.Generic.List<PhoneCountryDetails> GetCountryDetails() => new System.Collections.Generic.List<PhoneCountryDetails>();

        /// <summary>
        /// Whether codes can be delivered in the phone's country; null (no answer) while no country
        /// is known.
        /// </summary>
        protected Task<bool?> IsCountrySupportedForVerificationAsync() => Task.FromResult<bool?>(null);

        /// <summary>
        /// A phone number the phone screens take: ten digits, the area code and exchange
        /// optionally set apart.
        /// </summary>
        protected bool IsPhoneNumberValid(string phone) => Jalvitor.Udb.Mobile.Core.Extensions.StringExtensions.IsPhoneValid(phone);

        protected Task ShowAlertAsync(string message)
            => DialogService.ShowAlert(message, null, Jalvitor.Udb.Mobile.Resources.TextResources.CancelButtonText);

        /// <summary>
        /// Asks the person to go on with the change: the title and the confirming button are the texts
        /// of the keys (the button the key while the store holds none); any other answer dismisses the prompt.
        /// </summary>
        protected async Task<ConfirmationStatus> ShowConfirmationAsync(string titleKey, string confirmButtonKey)
        {
            var confirm = ResourceManager.FindResourceOrDefault(confirmButtonKey, confirmButtonKey);
            var answer = await DialogService.ShowTextDialog(ResourceManager.FindResourceOrDefault(titleKey), null, confirm,
                Jalvitor.Udb.Mobile.Resources.TextResources.CancelButtonText, null);
            return answer == confirm ? ConfirmationStatus.Confirmed : ConfirmationStatus.Dismissed;
        }

        /// <summary>
        /// Message of a pending phone verification; a screen that finished its change stops
        /// listening for it.
        /// </summary>
        public static readonly string PhoneVerification = nameof(PhoneVerification);

        protected void UnSubscribeFromPhoneVerification() => MessagingCenter.Unsubscribe<object>(this, PhoneVerification);

        /// <summary>
        /// The change is taken: the personal information is fetched again and the screen closes.
        /// </summary>
        protected async void SuccessActionAsync()
        {
            await RefreshUserData();
            await AppContainer.Instance.Resolve<INavigationService>().GoBackAsync();
        }

        /// <summary>
        /// The change was not taken.
        /// </summary>
        protected Task ShowFailureAsync() => ErrorService.ShowErrorAlertAsync();

        protected void ShowGenericError() => ErrorService.ShowErrorAlertAsync();

        /// <summary>
        /// The customer's personal information fetched again.
        /// </summary>
        protected Task RefreshProfileAsync() => RefreshUserData();

        /// <summary>
        /// A confirmation popup's content: the texts of the keys and the icon.
        /// </summary>
        protected Jalvitor.Udb.Mobile.Views.Popups.ConfirmationPopupModel SetModalProperties(string titleKey, string icon, string confirmKey, string confirmAccessibilityKey, string cancelKey)
            => new Jalvitor.Udb.Mobile.Views.Popups.ConfirmationPopupModel
            {
                Title = ResourceManager.FindResourceOrDefault(titleKey),
                Icon = icon,
                ConfirmText = ResourceManager.FindResourceOrDefault(confirmKey),
                ConfirmAccessibilityText = ResourceManager.FindResourceOrDefault(confirmAccessibilityKey),
                CancelText = ResourceManager.FindResourceOrDefault(cancelKey)
            };

        protected Task ExecuteBackButtonAsync() => AppContainer.Instance.Resolve<INavigationService>().GoBackAsync();

        /// <summary>
        /// Saves the customer's financial information with the value picked (the others as the
        /// personal information screen loaded them) and fetches the profile again; false, after the
        /// failure is told, when the back end does not take it.
        /// </summary>
        protected async Task<bool> SaveFinancialInformationAsync(System.Action<Jalvitor.Elrilia.Models.Profile.FinancialInformationRequest> picked)
        {
            var saved = _profileService.CustomerDetails?.FinancialData ?? new Jalvitor.Elrilia.Models.Profile.CustomerFinancialData();
            var request = new Jalvitor.Elrilia.Models.Profile.FinancialInformationRequest { AnnualIncome = saved.AnnualIncome ?? "", TotalNetWorth = saved.TotalNetworth ?? "", LiquidNetWorth = saved.LiquidNetworth ?? "", TaxBracket = saved.TaxBracket ?? "" };
            picked(request);
            var response = await _profileService.UpdateFinancialInformation(request, System.Threading.CancellationToken.None)();
            if (response?.IsSuccessStatusCode != true)
            {
                await ShowFailureAsync();
                return false;
            }
            await RefreshUserData();
            return true;
        }

        /// <summary>
        /// The number the text holds, 0 for none.
        /// </summary>
        protected static int TryToParseInt(string value) => int.TryParse(value, out var number) ? number : 0;

        /// <summary>
        /// The screen is busy while a change is sent.
        /// </summary>
        protected void StartBusy(bool truewhensaving = false) => IsBusy = true;

        protected void StopBusy() => IsBusy = false;
        #endregion

        #region Edit screens' state (home phone, marital status, employment)

        /// <summary>
        /// Whether the screen's values have changed since it was shown.
        /// </summary>
        protected bool StateHasChanged { get; set; }

        /// <summary>
        /// Set once the back end has taken the change.
        /// </summary>
        protected bool IsChangeSuccess { get; set; }

        /// <summary>
        /// The colour of the screen's labels: 0 normal, 1 the error colour.
        /// </summary>
        protected int PageLabelColor { get; set; }

        /// <summary>
        /// The labels' colour for the value and its error text: the error colour while there is an
        /// error text.
        /// </summary>
        protected int UpdateLabelColor(string value, string error, string oldValue, string newValue)
            => string.IsNullOrEmpty(error) ? 0 : 1;

        /// <summary>
        /// Lays the personal information card out again: once a change has been taken, the
        /// profile is fetched again, and the personal information screen shows the new values.
        /// </summary>
        protected Task UpdateCardAndPageLayout() => IsChangeSuccess ? RefreshUserData() : Task.CompletedTask;

        protected PersonalInformationExceptionService ExceptionService { get; } = new PersonalInformationExceptionService();

        protected static PersonalInformationNetworkService NetworkService { get; } = new PersonalInformationNetworkService();

        protected static PersonalInformationTracker Tracker { get; } = new PersonalInformationTracker();

        protected static PersonalInformationLists CacheService { get; } = new PersonalInformationLists();

        protected static PersonalInformationLogger Logger { get; } = new PersonalInformationLogger();

        #endregion
    }

    /// <summary>
    /// An edit screen's errors: each is recorded, with the customer's details the screen held.
    /// </summary>
    public sealed class PersonalInformationExceptionService
    {
        public Jalvitor.Elrilia.Models.Profile.CustomerDetailsResponse CustomerDetailsResponse { get; set; }

        public Task DisplayAlert(string title, string message, string cancel) => AppContainer.Instance.Resolve<IDialogService>().DisplayAlertAsync(message: message, title: title, cancel: cancel);

        public void HandleException(System.Exception exception)
            => AppContainer.Instance.Resolve<IErrorService>().TrackError(exception, false, exception.Message);
    }

    /// <summary>
    /// Whether the device is online, as the edit screens ask it before they send a change.
    /// </summary>
    public sealed class PersonalInformationNetworkService
    {
        public Task<bool> IsConnectionAvailable() => AppContainer.Instance.Resolve<IDialogService>().GetInternetConectionStatus();
    }

    /// <summary>
    /// Records the edit screens' events with the monitoring agent.
    /// </summary>
    public sealed class PersonalInformationTracker
    {
        public Task TrackUIEventAsync(string uiEvent, string screen)
        {
            AppContainer.Instance.Resolve<IPrisatixImplementationService>().AddActionAndLeaveAction(uiEvent, screen, new System.Collections.Generic.Dictionary<string, string>());
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The choices the edit screens' pickers offer.
    /// </summary>
    public sealed class PersonalInformationLists
    {
        /// <summary>
        /// The marital statuses a customer can state.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<string> Marital { get; } = new[] { "Single", "Married", "Separated", "Divorced", "Widowed" };

        /// <summary>
        /// The states' codes (the address helper's), the occupations (none kept until a screen fills
        /// them from the profile handler's <c>GetOccupations</c>) and the employment statuses.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> States => System.Linq.Enumerable.Select(new AddressHelper().StatesCodes, state => state.Value);
        public System.Collections.Generic.List<string> Occupations { get; } = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.IReadOnlyList<string> EmployerStatus { get; } = new[] { "Employed", "Self-Employed", "Unemployed", "Retired", "Student" };
    }

    /// <summary>
    /// The edit screens' trace log of a caught failure.
    /// </summary>
    public sealed class PersonalInformationLogger
    {
        public Task LogError(System.Exception exception, string source)
        {
            Jalvitor.Udb.Mobile.Core.Helpers.Logger.LogError(source, exception);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The events the edit screens record with the monitoring agent.
    /// </summary>
    public static class PrisatixMonitor
    {
        public static class UIEvents
        {
            public const string NetworkAlert = nameof(NetworkAlert);
        }
    }

    /// <summary>
    /// A country a phone number belongs to.
    /// </summary>
    public sealed class PhoneCountryDetails
    {
        public string CountryDescription { get; set; }
    }
}
