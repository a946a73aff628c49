/*
 * Backs the beneficiaries error page with two actions. Trying again navigates forward to the
 * beneficiaries list, and going back returns to the previous page. The navigation service comes in
 * through the constructor, and the commands exist only after InitializeCommands has run.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Paths;

namespace Jalvitor.Udb.Mobile.ViewModels.Beneficiaries
{
    /// <summary>
    /// Manages the model interaction in the "Beneficiaries Error Page" page (design).
    /// </summary>
    public sealed class BeneficiariesErrorViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared by both command handlers; it is assigned once in the constructor and never
        /// replaced.
        /// </summary>
        readonly INavigationService _navigationService;

        #region "Commands"
        /// <summary>
        ///TryAgainCommand:
        /// </summary>
        ICommand tryAgainCommand;
        /// <summary>
        /// Sets the TryAgainCommand.
        /// </summary>
        /// <value>The TryAgainCommand.</value>
        public ICommand TryAgainCommand { get => tryAgainCommand; set => tryAgainCommand = value; }

        /// <summary>
        ///GoBackCommand:
        /// </summary>
        ICommand goBackCommand;
        /// <summary>
        /// Sets the GoBackCommand.
        /// </summary>
        /// <value>The GoBackCommand.</value>
        public ICommand GoBackCommand { get => goBackCommand; set => goBackCommand = value; }
        #endregion
        #region "Initialize"

        public BeneficiariesErrorViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            TryAgainCommand = new Command(TryAgainCommandFunction);
            GoBackCommand = new Command(GoBackCommandFunction);
        }
                
        private async void TryAgainCommandFunction()
        {
            // Navigates by the list page's enum name, with no second argument and a one-entry
            // query whose "directure" key holds "forward". The handler is async void, so the
            // command does not wait for the navigation to finish.
            await _navigationService.NavigateTo(AppPages.BeneficiariesList.ToString(), null, new Dictionary<string, string>{
                                { "directure", "forward" }
                            });
        }

        private async void GoBackCommandFunction()
        {
            // Pops one page through the navigation service; no query or state is passed back.
            await _navigationService.GoBackAsync();
        }
        #endregion
    }
}
