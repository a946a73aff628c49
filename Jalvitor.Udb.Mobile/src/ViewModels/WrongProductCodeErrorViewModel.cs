/*
 * Backs the wrong product code screen. The exit button counts taps, stores the login flag as
 * "false" and sends analytics. It then pops the modal stack while a progress popup is shown. The
 * chat command does nothing. Two counters are kept: the exit counter rises on each exit tap, and
 * the contact counter changes only through its public setter. A combined enrollment report needs
 * at least one contact tap and three exit taps.
 */
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Shown when the product code is not valid for the applicant; exiting logs the user out and
    /// pops the modal stack.
    /// </summary>
    public sealed class WrongProductCodeErrorViewModel : BaseViewModel
    {
		#region Fields

		private readonly INavigationService _navigationService;
		private readonly IVerticalsHelpers _verticalsHelpers;
		private readonly IPreferencesService _preferencesService;
		private readonly IErrorService _errorService;
		private readonly ISecurityService _securityService;
		/// <summary>
		/// Written only through ContactClickCounter; the combined exit report needs it to be at
		/// least one.
		/// </summary>
		private int _contactClickCounter = 0;
		private int _exitbuttonClickCounter = 0;

		#endregion

		#region Bindable Commands

		public ICommand ExitButtonCommand { get; set; }

		public Command OpenEvoChatCommand { get; set; }

		/// <summary>
		/// Write-only, and raises a change notification on every set, including a repeated value.
		/// </summary>
		public int ContactClickCounter
		{
			set
			{
				_contactClickCounter = value;
				OnPropertyChanged();
			}
		}

		public int ExitbuttonClickCounter
		{
			set
			{
				_exitbuttonClickCounter = value;
				OnPropertyChanged();
			}
		}

		#endregion

		#region Commands attributes
		#endregion

		#region Constructor

		public WrongProductCodeErrorViewModel(INavigationService navigationService, IVerticalsHelpers verticalsHelpers, IPreferencesService preferencesService, IErrorService errorService, ISecurityService securityService)
		{
            _navigationService = navigationService;
            _verticalsHelpers = verticalsHelpers;
            _preferencesService = preferencesService;
            _errorService = errorService;
            _securityService = securityService;

            // Runs in the constructor, before InitializeCommands.
            NotifyPageOpen();
        }

       

		#endregion

		#region Lifecycle Overrides

		public sealed override void InitializeCommands()
		{
			// ExitActionAsync contains no await, so it runs to its end synchronously when the
			// command executes.
			ExitButtonCommand = new Command(ExitActionAsync);
			OpenEvoChatCommand = new Command(OpenEvoChatAction);
		}

        /// <summary>
        /// Sealed override with an empty body, so the base OnAppearing is not called for this
        /// screen.
        /// </summary>
        public  sealed override void OnAppearing()
        {
			
        }
		#endregion

		#region UI Command Handler Methods

		private void OpenEvoChatAction()
		{
            //Do Nothing at opening chat..
		}
		private async void ExitActionAsync()
		{
			// Incremented before the check below, so the third tap meets the threshold.
			ExitbuttonClickCounter = _exitbuttonClickCounter + 1;
			// Stored before any navigation, so the flag already reads "false" if the pop later
			// fails.
			_preferencesService.SavePreference(LocalStorageKeys.IsUserLogginIn, "false");
			// CONFIRM BUTTON ACTION
			if (_contactClickCounter >= 1 && _exitbuttonClickCounter >= 3)
			{
				// For example, one contact tap plus a third exit tap sends this report, while with
				// no contact tap no number of exits does.
				TryCatch.IgnoreTaskResult(() => _verticalsHelpers.SendEnrollmentAnalytics(null, -1, EnrollmentValuesConstants.ExitButtonClicked, EnrollmentValuesConstants.StepTypeText, EnrollmentValuesConstants.NoApplicationCreatedDueInternalErrors, false, false, false, false, EnrollmentValuesConstants.ToExit, EnrollmentValuesConstants.ChatClickClicked));
			}
			// Sent on every exit tap, whatever the counter values.
			_navigationService.SendAnalyticsEvent(EventTitles.WrongProductCodeErrorViewExitButtonClicked, PageTitles.WrongProductCode);

            // Push and pop are not awaited, so the progress popup may close before popping the
            // modal stack finishes.
            _navigationService.PushProgressPopupAsync();
            _navigationService.SendAnalyticsEvent(EventTitles.LOGOUT_BUTTON_PRESSED, PageTitles.WrongProductCode);
            // The modal stack pop is handed to the error service as a delegate rather than called
            // directly.
            _errorService.PopToRootWhenException(_ => _navigationService.PopModalStackAsync());
            _navigationService.PopProgressPopupAsync();
        }

		#endregion
	}
}
