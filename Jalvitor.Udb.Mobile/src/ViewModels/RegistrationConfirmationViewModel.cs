/*
 * Backs the screen shown after security questions are set up. ApplyQueryAttributes stores the
 * username and token passed in the navigation query and reads the remembered-device flag from the
 * session manager. Both commands depend on those values, so the query must be applied before
 * either command runs. The explore command shows the loading indicator, then either opens the main
 * tabbed page with 0 or shows an alert when the device is not remembered. The back command returns
 * to the security-question page and passes the same username and token back to it.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Pages;
using Xamarin.Forms;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class RegistrationConfirmationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Variables

        private readonly INavigationService _navigationService;
        private readonly ISessionManagerService _sessionManager;
        private readonly ILoadingService _loadingService;

        #endregion

        #region View Variables

        private string Token { get; set; }
        private string Username { get; set; }

        /// <summary>
        /// Read once in ApplyQueryAttributes, so a later change to the session setting is not seen
        /// by the explore command.
        /// </summary>
        private bool IsDeviceRemember;
        
        #endregion

        #region Commands

        public ICommand ExploreButtonCommand { get; set; }

        #endregion

        #region Public
         
        public RegistrationConfirmationViewModel(
            INavigationService navigationService, 
            ISessionManagerService sessionManager,
            ILoadingService loadingService)
        {
            _navigationService = navigationService;
            _sessionManager = sessionManager;
            _loadingService = loadingService;
        }

        public void ApplyQueryAttributes(System.Collections.Generic.IDictionary<string, string> query)
        {
            // The indexer throws when a key is missing, so the page that navigates here must
            // supply both the username key and the token key.
            Username = query[NavigationConstants.UsernameChangePassword];
            Token = query[NavigationConstants.TokenSecurityQuestionBoolean];
            IsDeviceRemember = _sessionManager.GetRememberDevice();
        }

        public sealed override void InitializeCommands()
        {
            ExploreButtonCommand = new Command(async () =>
            {
                // The indicator wraps both branches, so it covers the alert as well as the
                // navigation.
                await _loadingService.ShowIndicatorAsync();
                
                if (IsDeviceRemember)
                    await _navigationService.NavigateToTabbedBoardMainPageAsync(0);
                else
                    await _navigationService.DisplayAlertAsync("DEVICE","SHOW CUSTOM TAG BUTTON",null, "Close");

                await _loadingService.HideIndicatorAsync();
            });
            
            BackCommand = new Command(async () =>
            {
                await _loadingService.ShowIndicatorAsync();

                // Username and token go back under the same keys this page reads, so the previous
                // page gets back the state it handed over.
                await _navigationService.NavigateAsync(
                    nameof(RegistrationSecurityQuestionPage),
                    new (){
                            {NavigationConstants.UsernameChangePassword, Username},
                            {NavigationConstants.TokenSecurityQuestionBoolean, Token}
                    });

                await _loadingService.HideIndicatorAsync();
            });
        } 

        #endregion
    }
}
