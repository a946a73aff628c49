/*
 * Exposes a single title-bar command whose only job is to forward taps to the enrollment header's
 * shared left-tap command, passing a fixed string key. Initialize does nothing but build that
 * command, so TitleLeftIconCommand stays null until Initialize or InitializeCommands runs, and
 * OnAppearing does nothing. The forwarded call is not guarded:
 * EnrollmentHeaderViewModel.OnHeaderLeftTapCommand must already be assigned, as
 * GenericWebViewViewModel does in OnNavigating, or the tap throws a NullReferenceException.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment
{
    public sealed class InvestmentInfoAboutViewModel : EnrollmentBaseViewModel
    {
        private ICommand _titleLeftIconCommand;

        /// <summary>
        /// The key this page hands to the enrollment header's back command (no file gives it a value).
        /// </summary>
        private const string EnrollmentBasePage = nameof(EnrollmentBasePage);

        public InvestmentInfoAboutViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
        }

        public ICommand TitleLeftIconCommand { get => _titleLeftIconCommand; set => SetValue(ref _titleLeftIconCommand, value); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Initialize()
        {
            //Init Commands
            InitializeCommands();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            // The can-execute check returns true every time, so a bound control is never disabled,
            // and the tap argument is discarded.
            TitleLeftIconCommand = new Command(OnHeaderLeftTapCommand, _ => true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnAppearing()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHeaderLeftTapCommand(object obj)
        {
            // The constant holds the text EnrollmentBasePage through nameof; a handler that
            // ignores its argument, such as the one GenericWebViewViewModel installs, treats it
            // like any other value.
            EnrollmentHeaderViewModel.OnHeaderLeftTapCommand.Execute(EnrollmentBasePage);
        }
    }
}
