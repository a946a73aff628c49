/*
 * Backs an enrollment screen shown when more information is needed, holding a confirmation number,
 * a page description and exit text for binding, plus call and save-and-exit commands. Nothing here
 * loads those values, so whoever opens the page must assign them through the setters. Commands
 * come into being only when InitializeCommands runs. The call command opens the phone dialer with
 * the support number from the application properties.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    public sealed partial class MoreInfoNeededViewModel : EnrollmentBaseViewModel
    {      
        #region Private Members
        private readonly ICacheService _cacheService;

        private readonly IResourceManager _resourceManager;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;

        /// <summary>
        /// Holds the confirmation number for binding; it is assigned directly by the property
        /// setter with no change notification, so it should be set before the view binds.
        /// </summary>
        private string _confirmationNumber;

        /// <summary>
        /// Written through a setter-only property, so it can be assigned from outside but not read
        /// back through a property.
        /// </summary>
        private bool _isConfirmationNoVisible;

        private string _moreInfoRequiredPageDescription;

        private string _exitText;
        #endregion

        #region Commands

        private ICommand _buttonCallCommand;

        private ICommand _buttonSaveExitCommand;
        #endregion

        /// <summary>
        /// Only the cache, resource and Essentials services are stored here; the base view model
        /// receives every other service it needs.
        /// </summary>
        public MoreInfoNeededViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _cacheService = cacheService;
            _resourceManager = resourceManager;
            _xamarinEssentialsService = xamarinEssentialsService;
        }

        #region Property
        /// <summary>
        /// Each setter below writes its field directly and raises no property-change event, so
        /// changes after binding are not pushed to the view.
        /// </summary>
        public string ConfirmationNumber { get => _confirmationNumber; set => _confirmationNumber = value; }
        public bool IsConfirmationNoVisible { set => _isConfirmationNoVisible = value; }
        public string MoreInfoRequiredPageDescription { get => _moreInfoRequiredPageDescription; set => _moreInfoRequiredPageDescription = value; }
        public string ExitText { get => _exitText; set => _exitText = value; }

        public ICommand ButtonCallCommand { get => _buttonCallCommand; set => _buttonCallCommand = value; }
        public ICommand ButtonSaveExitCommand { get => _buttonSaveExitCommand; set => _buttonSaveExitCommand = value; }
        #endregion

        /// <summary>
        /// Does nothing, so the page state depends entirely on the values assigned to the
        /// properties.
        /// </summary>
        public sealed override void Initialize()
        {
        }
        /// <summary>
        /// Until this runs, ButtonCallCommand and ButtonSaveExitCommand are null and a bound button
        /// has no action.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // The handlers are started without awaiting, so the command returns at once while the
            // dialer request is still in progress.
            ButtonCallCommand = new Command( () =>
            {
                  OnButtonCallCommand();
            });
            ButtonSaveExitCommand = new Command( () =>
            {
                    // Called without awaiting, so the command's lambda returns before the handler
                    // finishes its work.
                    OnButtonSaveExitCommand();
            });
        }
        /// <summary>
        /// async void because it is started from a synchronous Command; the catch is the only place
        /// its exceptions can be observed, so errors are logged rather than surfaced.
        /// </summary>
        async void OnButtonCallCommand()
        {
            try
            {
                // The support number comes from application properties; any failure opening the
                // dialer is written to the console and the user stays on this page.
                await _xamarinEssentialsService.PhoneDialerAsync(_applicationProperties.GetApplicationSupportContactNumber());
            }
            catch (Exception ex)
            {
                // Nothing is rethrown or shown to the user, so a failed dial leaves no visible
                // sign beyond the console output.
                ex.WriteToConsole();
            }
        }
    }
}
