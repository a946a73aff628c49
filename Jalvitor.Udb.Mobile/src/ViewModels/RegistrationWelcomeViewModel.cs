/*
 * Backs the registration welcome screen and exposes two commands once InitializeCommands has run.
 * Get started builds a navigation parameter whose only query entry sets the validation type to
 * registration, then opens the scan page with it. Sign in does not navigate itself; it only sets
 * the preference that shows the mobile-token page.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;
using NavigationParameter = Jalvitor.Udb.Mobile.Core.Models.NavigationParameter;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class RegistrationWelcomeViewModel : BaseViewModel
    {
        #region Private Variables

        private readonly INavigationService _navigationService;
        private readonly IPreferencesService _preferencesService;

        #endregion

        #region Commands

        public ICommand GetStartedButtonCommand { get; set; }
        public ICommand SignInButtonCommand { get; set; }

        #endregion

        #region Public

        public RegistrationWelcomeViewModel(
            INavigationService navigationService, 
            IPreferencesService preferencesService)
        {
            _navigationService = navigationService;
            _preferencesService = preferencesService;
        }
        
        public sealed override void InitializeCommands()
        {
            GetStartedButtonCommand = new Command(async () =>
            {
                // The query dictionary holds a single entry, so the scan page receives the
                // validation type and nothing else from this screen.
                var navigationParam = new NavigationParameter
                {
                    queryAttributes = new System.Collections.Generic.Dictionary<string, string>
                    {
                        {NavigationConstants.ValidationType, ValidationType.Registration}
                    }
                };
                
                await _navigationService.NavigateToScanPageAsync(navigationParam);
            });

            // Sign in is bound as a method group and runs synchronously, unlike the async
            // get-started lambda.
            SignInButtonCommand = new Command(SignInAction);
        }
        #endregion

        #region Private

        private void SignInAction()
        {
            // Setting this preference to true is the command's only effect; no navigation service
            // call is made here.
            _preferencesService.ShowMobileTokenPage(true);
        }
        
        /// <summary>
        /// Used for client side clients for device info on onboarding page
        /// </summary>
        private void ResetDeviceGuidInitial()
        {
        } 

        #endregion
    }
}
