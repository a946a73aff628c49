using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Microsoft.AppCenter.Crashes;
using Rg.Plugins.Popup.Events;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The members of the enrollment base that its own lines use: the resumed workflow, the agreements
    /// and addresses of the application, the commands' work, the identity check's paths and the
    /// analytics properties its events carry.
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>
        /// Leaves the enrollment from its screen (the page title its analytics event names): the
        /// back button's event is recorded, the enrollment's modal pages close and Home shows.
        /// </summary>
        protected async Task OnBackButtonPressed(string pageTitle)
        {
            _navigationService.SendAnalyticsEvent(EventTitles.BACK_BUTTON_PRESSED, pageTitle);
            await _navigationService.ChangeCurrentTab();
            await _navigationService.NavigateToDefaultView();
        }

        private object _sawData;
        private bool isYourApplication => IsExistingApplication;
        private ApplicationStatus applicationStatusMitek;
        private readonly EnrollmentParent parent;
        private readonly AnalyticsProperties _appCenterAnalyticsService = Analytics.AppCenterAnalyticsService;
        private readonly MetaDataState _networkService = new MetaDataState();

        /// <summary>
        /// The workflow the resumed application moved to.
        /// </summary>
        protected string WorkFlowResult { get; set; }

        /// <summary>
        /// Whether the identity check's documents were split by hand (sent with its difficulty report).
        /// </summary>
        protected bool ManualSplit { get; set; }

        public List<string> MyAgreements { get; set; }
        public List<string> OriginalMyAgreements { get; set; }
        public List<string> OriginalMyAgreementsList { get; set; }
        public AddressModel SelectedPrimaryResidencyAddress { get; set; }
        public AddressModel SelectedPersonalAddress { get; set; }

        protected string CurrentPage => _navigationService?.CurrentPageUri?.ToString();
        protected string PageName => GetType().Name;
        protected string className => GetType().Name;

        private Action<object> _retryAction;
        private string _headerTitle;

        /// <summary>
        /// Whether the step may leave for another screen (a step clears it while it navigates).
        /// </summary>
        protected bool CanNavigate { get; set; }

        /// <summary>
        /// The application's data the steps wait for: the steps read it through the application's
        /// helper as they need it, so there is nothing left to wait for.
        /// </summary>
        protected Task IsPopulated => Task.CompletedTask;

        public string HeaderTitle { get => _headerTitle; set => SetValue(ref _headerTitle, value); }

        /// <summary>
        /// The application's form as the steps read it: a joint application is a couple's form,
        /// filled by the signed-in user as its primary applicant.
        /// </summary>
        protected EnrollmentFormCache _cacheService => new EnrollmentFormCache
        {
            FormType = IsJoint ? FormTypes.Couple : FormTypes.Individual,
            IsPrimaryApplicant = true
        };

        /// <summary>
        /// A step's failure: recorded, and the error view shown, whose try again runs the retry.
        /// </summary>
        protected void HandleException(Exception exception, Action<object> retry)
        {
            exception.TrackError(PageName);
            _retryAction = retry;
            IsErrorViewEnabled = true;
        }

        /// <summary>
        /// A picked card enables the page's button.
        /// </summary>
        private void SelctedTermsOption(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(IsButtonEnabled))
                IsButtonEnabled = _cardOptions?.Any(card => card.IsSelected) == true;
        }

        /// <summary>
        /// A closed popup gives the page back to the user.
        /// </summary>
        private void LCardItemTappedAsync(object sender, PopupNavigationEventArgs e) => IsEnabled = true;

        /// <summary>
        /// Resumes the saved application in its workflow.
        /// </summary>
        private async Task CheckMoveToWorkflowAsync(AllApplicationsResponse application)
        {
            WorkFlowResult = application.TypeOfApplication;
            await _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);
        }

        protected virtual Task OnTitleLeftIconCommand() => _navigationService.NavigateBackAsync();
        protected virtual Task OnBackLeftIconCommand() => _navigationService.NavigateBackAsync();
        protected virtual Task OnBackLeftBeforeWFIconCommand() => _navigationService.NavigateBackAsync();

        /// <summary>
        /// Try again hides the error view and redoes the step (the title-left command).
        /// </summary>
        protected virtual Task OnTryAgainCommandV2()
        {
            IsErrorViewEnabled = false;
            var retry = _retryAction;
            _retryAction = null;
            if (retry != null)
                retry(null);
            else
                _titleLeftIconCommand?.Execute(null);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The applicants' full names, for the save-for-later dialog.
        /// </summary>
        private async Task<IEnumerable<string>> GetApplicantsNames()
            => (await _enrollApiHandler.GetApplicantInfo(CancellationToken.None, _applicationProperties.ApplicationId)())
                ?.Select(applicant => $"{applicant.Person?.FirstName} {applicant.Person?.LastName}".Trim());

        /// <summary>
        /// Keeps the step reached and leaves to the bank apps.
        /// </summary>
        private async Task SaveForLaterAsync()
        {
            await _localStorageManager.SaveLastKnownStepAsync(_applicationProperties.ApplicationId, WorkFlowResult);
            await _navigationService.NavigateAsync(Constant.MyBankAppsUri);
        }

        /// <summary>
        /// The loader of the investing products' steps (managed portfolio, stock trading): shown
        /// while their step is worked out.
        /// </summary>
        private Task DisplayInvestingLoader(bool isVisible)
        {
            var productType = _applicationInfoHelper?.ApplicationEnrollment?.SelectedProduct?.FirstOrDefault()?.ProductType;
            IsLoading = isVisible && (productType == Constant.managedPortfolio || productType == Constant.stockandtradexxTrading);
            return Task.CompletedTask;
        }

        private Task CheckManagedPortfolioProgressStep() => DisplayInvestingLoader(false);

        private Task DoInvestingStepFunction() => DisplayInvestingLoader(false);

        private async Task AddSelectedProductToLocal()
        {
            if (_selectedApplication != null)
                await _applicationInfoHelper.SetLocalDataFromApplication(_selectedApplication);
        }

        private Task MitekTakenHome() => _navigationService.NavigateAsync("//Home");

        private void SwitchMainPage() => _navigationService.NavigateAsync("//Accounts");

        private Task MitekAccountSelectionGoBack() => _navigationService.NavigateAsync(AppCenterConstants.Product_Selection);

        private void TransitionWorkflow() => _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);

        /// <summary>
        /// A completed identity check goes on in the workflow.
        /// </summary>
        private async Task CheckMitekCompleteProgressStep()
        {
            if (applicationStatusMitek == ApplicationStatus.Completed)
                await _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);
        }

        private void ShowSomethingWrongError(string message) => _alertService.ShowPopup(null, message);

        /// <summary>
        /// Navigation parameters given with a route.
        /// </summary>
        private new sealed class NavigationParameters : Dictionary<string, object>
        {
        }

        /// <summary>
        /// The page holding the preference layout whose view model resumes a chosen application:
        /// nothing in the app names or sets it (its branch runs only when IsExistingApplication is
        /// false and isYourApplication true, which are one value).
        /// </summary>
        private sealed class EnrollmentParent
        {
            public Xamarin.Forms.BindableObject _preferenceLayoutManager { get; set; }
        }

        /// <summary>
        /// Whether the step's data was loaded (an error ends the load).
        /// </summary>
        private sealed class MetaDataState
        {
            public bool IsMetaDataLoaded { get; set; }
        }

        /// <summary>
        /// The properties the enrollment's analytics events carry, and the events themselves.
        /// </summary>
        private sealed class AnalyticsProperties
        {
            private readonly Dictionary<string, string> _properties = new Dictionary<string, string>();

            public void AddProperty(string key, params string[] values)
            {
                lock (_properties)
                    _properties[key] = string.Join(" ", values.Where(value => value != null));
            }

            /// <summary>
            /// Tracks the event with the properties kept and the name/value pairs given.
            /// </summary>
            public void TrackEvent(string name, params string[] pairs)
            {
                Dictionary<string, string> data;
                lock (_properties)
                    data = new Dictionary<string, string>(_properties);
                for (var i = 0; pairs != null && i + 1 < pairs.Length; i += 2)
                    data[pairs[i]] = pairs[i + 1];
                AppContainer.Instance?.Resolve<IAnalyticService>()?.TrackEventAsync(name, data);
            }
        }

        private static class Analytics
        {
            public static readonly AnalyticsProperties AppCenterAnalyticsService = new AnalyticsProperties();
        }

        private static class Track
        {
            public static void TrackException(Exception exception, string source) => exception.TrackError(source);
        }
    }

    /// <summary>
    /// The enrollment's forms of error tracking and text lookup.
    /// </summary>
    internal static class EnrollmentExtensions
    {
        public static void TrackError(this Exception exception, string methodName)
            => Crashes.TrackError(exception, new Dictionary<string, string> { { nameof(methodName), methodName } });

        /// <summary>
        /// The text of a key (the key itself when the text store has none).
        /// </summary>
        public static string GetDescription(this string key)
            => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(key) ?? key;

        public static string GetDescription(this Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AlertType alertType)
            => alertType.ToString().GetDescription();
        public static string GetDescription(this Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LargePurchaseType largePurchaseType)
            => Jalvitor.Udb.Login.Core.Enums.EnumExtensions.GetDescription(largePurchaseType);

        public static bool IsNotNullOrWhiteSpace(this string value) => !string.IsNullOrWhiteSpace(value);
        /// <summary>Whether the text equals one of the values (the case ignored or not).</summary>
        public static bool EqualsAny(this string value, bool ignoreCase, params string[] values)
            => values.Any(other => string.Equals(value, other, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        public static bool IsNotNullAndNotEmptyNorWhitespaceString(this string value) => !string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// A step's failure recorded under its class and method.
        /// </summary>
        public static void HandleException(this Exception exception, string className, string methodName)
            => exception.TrackError($"{className}.{methodName}");

        /// <summary>
        /// Runs a task without awaiting it; its failure goes to the handler given.
        /// </summary>
        public static async void SafeFireAndForget(this Task task, Action<Exception> onException)
        {
            try
            {
                await task;
            }
            catch (Exception exception)
            {
                onException?.Invoke(exception);
            }
        }
    }

    /// <summary>
    /// The forms of an application: one applicant's or a couple's.
    /// </summary>
    public enum FormTypes
    {
        Individual,
        Couple
    }

    /// <summary>
    /// The application's form and whose pass through it this is.
    /// </summary>
    public sealed class EnrollmentFormCache
    {
        public FormTypes FormType { get; set; }
        public bool IsPrimaryApplicant { get; set; }
    }
}
