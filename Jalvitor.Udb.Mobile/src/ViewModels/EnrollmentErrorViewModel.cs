/*
 * Backs the error screen for a restricted application. Initialize shows and hides the loading
 * indicator around a detached analytics report of the cached application id, and
 * InitializeCommands binds two buttons. The contact button closes this modal and reports a
 * contact-us click when an application id is cached. It then marks the contact center as the
 * active phone number type and pushes a contact popup with the formatted number. The save-and-exit
 * button goes back to the enroll login page through the base back navigation.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using AddressType = Jalvitor.Udb.Mobile.UIControls.Templates.AddressType;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Shown when the application status is restricted; offers contact with the contact center or a
    /// save and exit to the enroll login.
    /// </summary>
    public sealed partial class EnrollmentErrorViewModel : EnrollmentBaseViewModel
    {
		/// <summary>
		/// Supplies the application id that both analytics reports need; when it returns null, the
		/// report is skipped and nothing else changes.
		/// </summary>
		private readonly ICacheService _cacheService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private readonly IVerticalsHelpers _verticalsHelpers;
        /// <summary>
        /// Reaches the contact popup as a third argument only on the branch for the listed
        /// non-affinity verticals.
        /// </summary>
        private string _confirmationNumber;

        public EnrollmentErrorViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IVerticalsHelpers verticalsHelpers)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _cacheService = cacheService;
            _resourceManager = resourceManager;
            _errorService = errorService;
            _verticalsHelpers = verticalsHelpers;
        }

        /// <summary>
        /// Raises a change notification on every set, even when the new value equals the old one.
        /// </summary>
        public string ConfirmationNumber
        {
            get => _confirmationNumber;
            set
            {
                _confirmationNumber = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both stay null until InitializeCommands assigns them.
        /// </summary>
        public ICommand ButtonContactCommand { set; get; }
        public ICommand ButtonSaveExitCommand { set; get; }

        #region Class life-cycle

        public sealed override void Initialize()
        {
            try
            {
                ShowLoading();
				// The analytics call runs detached, so its exceptions are not caught here, and
				// HideLoading runs before it finishes.
				_ = Task.Run(async () =>
					  {
						  var response = await _cacheService.GetApplicationId();
						  if (response != null)
						  {
							  _verticalsHelpers.SendEnrollmentAnalytics(response, null, EnrollmentValuesConstants.StepContactPhoneNumber, EnrollmentValuesConstants.StepContactPhoneNumberPhoneText);
						  }
					  });
            }
			catch (Exception exception)
			{
				// Logs the innermost exception through GetBaseException.
				var logger = this.GetType().GetLogger();
				logger.Error(exception.GetBaseException());
			}
			finally
            {
                HideLoading();
            }
        }

        public sealed override void InitializeCommands()
		{
			base.InitializeCommands();
            ButtonContactCommand = new Command(OnButtonContactCommand);
            // Save and exit passes the enroll login page title to the base back navigation.
            ButtonSaveExitCommand = new Command(async () => await OnBackButtonPressed(PageTitles.LoginEnroll));
		}
		#endregion

		#region Commands

		/// <summary>
		/// Closes this modal first; the 500 ms delay lets the pop finish before the contact popup
		/// is pushed.
		/// </summary>
		private async void OnButtonContactCommand()
        {
            // Reads the contact center number from resources and formats it as ten digits before
            // the modal is closed, so the value is ready when the popup is pushed.
            var phoneNumber = StringHelpers.GetNonGenericStringValue(_resourceManager, ResourceManager.UpgradeToDepositCellNumber);
            var telephoneNumberFormat = phoneNumber.FormatPhoneNumber(PhoneDigits.Ten);

            await PopupNavigation.PopModalAsync();
            await Task.Delay(500);

            // The vertical is read after the delay, and its flags choose which popup arguments are
            // sent below.
            var vs = _verticalsHelpers.GetVertical(_verticalsHelpers.GetCurrentVertical());
            try
            {
                // A failure while getting the id or sending analytics is only logged, and the
                // popup still opens afterwards.
                var response = await _cacheService.GetApplicationId();
                if (response != null)
                {
                    _verticalsHelpers.SendEnrollmentAnalytics(response, null, EnrollmentValuesConstants.ContactUsClickTypeClicked, EnrollmentValuesConstants.StepTypeText, EnrollmentValuesConstants.WarningClickConfirmationCode);
                }
            }
            catch (Exception exception)
            {
                var logger = this.GetType().GetLogger();
                logger.Error(exception.GetBaseException());
            }
            // Set before the push, so the contact center is already the active phone number type
            // when the popup opens.
            _verticalsHelpers.SetActivePhoneNumberType(PhoneNumberType.ContactCenter);
            // Only the listed verticals that are not affinity partners receive the confirmation
            // number as a third argument.
            if (!vs.IsBrandNameZallaLinAffinityPartner && (vs.IsZallaLinVertical || vs.IsZallaLinContractor))
            {
                _ = await _navigationService.PushModal<ContactPopupPageViewModel>(modelArguments: new object[] { telephoneNumberFormat, AddressType.PhoneCall, _confirmationNumber });
            }
            else
            {
                // All other verticals, including affinity partners, get only the phone number and
                // the address type.
                _ = await _navigationService.PushModal<ContactPopupPageViewModel>(modelArguments: new object[] { telephoneNumberFormat, AddressType.PhoneCall});
            }
        }

        #endregion
	}
}
