/*
 * Backs the joint applicant error screen. The contact button waits, counts the tap, closes this
 * modal and pushes a contact popup with the ten-digit contact center number. The exit button goes
 * back to the dashboard and then sends a bounced event if the contact count has reached three. The
 * counter is the only state the two handlers share, and it starts at zero for each new instance.
 * Initialize shows the loading indicator and hides it again at once.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using AddressType = Jalvitor.Udb.Mobile.UIControls.Templates.AddressType;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Error for joint applicants; counts contact taps so that exiting after three or more sends a
    /// bounced analytics event.
    /// </summary>
    public sealed partial class JointApplicantErrorViewModel : EnrollmentBaseViewModel
    {

        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IVerticalsHelpers _verticalsHelpers;
        /// <summary>
        /// Starts at zero for each instance and is raised only by the contact handler, one per tap,
        /// after that handler's first delay.
        /// </summary>
        private int _CTAClickCounter = 0;

        public JointApplicantErrorViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IVerticalsHelpers verticalsHelpers)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _verticalsHelpers = verticalsHelpers;
        }

        /// <summary>
        /// Both stay null until InitializeCommands assigns them.
        /// </summary>
        public ICommand ButtonContactCommand { set; get; }
        public ICommand ExitCommand { set; get; }

        #region Class life-cycle

        /// <summary>
        /// Nothing runs between ShowLoading and the finally, so the indicator is hidden right away.
        /// </summary>
        public sealed override void Initialize()
        {
            try
            {
                ShowLoading();
            }
            finally
            {
                HideLoading();
            }
        }

        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();
            // Both handlers are async void, so an exception thrown after their first await is not
            // returned to the command.
            ButtonContactCommand = new Command(OnButtonContactCommand);
            ExitCommand = new Command(OnExitCommand);
        }
        #endregion

        #region Commands

        private async void OnButtonContactCommand()
        {
            // The counter increments only after this 200 ms delay, so an exit tapped in that
            // window does not see the tap.
            await Task.Delay(200);
            _CTAClickCounter += 1;
            var phoneNumber = StringHelpers.GetNonGenericStringValue(_resourceManager, ResourceManager.UpgradeToDepositCellNumber);
            var telephoneNumberFormat = phoneNumber.FormatPhoneNumber(PhoneDigits.Ten);

            // Closes this modal, then waits 500 ms before the contact popup is pushed.
            await PopupNavigation.PopModalAsync();
            await Task.Delay(500);

            // Set before the push, so the contact center is the active number type when the popup
            // opens.
            _verticalsHelpers.SetActivePhoneNumberType(PhoneNumberType.ContactCenter);
            var addressType = AddressType.PhoneCall;
           // Unlike the enrollment error screen, no confirmation number is passed, only the phone
           // number and the address type.
           _ = await _navigationService.PushModal<ContactPopupPageViewModel>(modelArguments: new object[] { telephoneNumberFormat, addressType });

        }

        private async void OnExitCommand()
        {
            // Navigates first; the analytics check runs after navigation completes.
            await OnBackButtonPressed(PageTitles.Dashboard);

            // With three or more contact taps, the bounced event carries this type's name, the
            // SelfTransform value of the credit scrunch URL and a fixed screen label.
            if (_CTAClickCounter >= 3)
                _verticalsHelpers.SendJointSMSBouncedAnalytics(GetType().Name, _verticalsHelpers.GetCreditScrunchUrl().SelfTransform, "Joint Applicant Error Screen");

        }

        #endregion
    }
}
