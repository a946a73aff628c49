/*
 * Base view model for the add-external-account pages. It holds the shared dialog, navigation and
 * aggregated-account services, builds the Back and Close commands, and then calls the virtual
 * InitializeExtraCommands so that subclasses can add their own commands. Because
 * InitializeCommands is sealed, subclasses can extend command setup only through that hook, and
 * the hook always runs after the base commands exist.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Pages.AddExternalAccounts;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Commands;

namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts
{
    public class BaseAddExternalAccountViewModel : BaseViewModel
    {
        #region Services
        protected readonly IDialogService _dialogService;
        protected readonly INavigationService _navigationService;
        protected readonly IAggregatedAccountApiHandler _aggregatedAccountApiHandler;
        #endregion

        #region Commands
        public ICommand BackCommand { get; set; }
        public ICommand CloseCommand { get; set; }
        #endregion

        #region Constructors
        public BaseAddExternalAccountViewModel(IDialogService dialogService,
            INavigationService navigationService,
            IAggregatedAccountApiHandler aggregatedAccountApiHandler)
        {
            _dialogService = dialogService;
            _navigationService = navigationService;
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
        }
        #endregion

        #region Methods
        // Defines Commands on Add Account page
        public sealed override void InitializeCommands()
        {
            // After an additional-factor step with an authenticated user, Back resets three global
            // flags, sets the deposit-accounts selector and opens the deposit-accounts page; in
            // every other case it pops one page.
            BackCommand = new AsyncCommand(
                execute: async () =>
                {
                    bool isAuthenticated = AuthenticationStatus.IsAuthenticated;

                    if (Constants.IsFromAdditionalFactor && isAuthenticated.IsTrue())
                    {
                        Constants.IsInternalUpdateConfirm = false;
                        Constants.IsFromAdditionalFactor = false;
                        Constants.IsInternalAdd = false;

                        // Open Offline Bank Selection
                        Constants.DepositAccountsSelector = 2;
                        await _navigationService.NavigateTo<AddDepositAccountPage>();
                    }
                    else
                        await _navigationService.PopPage();
                });

            // Close returns to the root page. Its can-execute check awaits HasKeyboard and allows
            // closing only when no keyboard is reported, and multiple executions are allowed only
            // on iOS.
            CloseCommand = new AsyncCommand(
                execute: async () =>
                {
                    await _navigationService.PopToRoot();
                }, async (o) => !await _dialogService.HasKeyboard(), allowsMultipleExecutions: ConstantEnv.IsIosApplication);

            // Called last, so subclass commands can rely on BackCommand and CloseCommand already
            // being set.
            InitializeExtraCommands();
        }

        /// <summary>
        /// An empty default for subclasses that have no extra commands.
        /// </summary>
        public virtual void InitializeExtraCommands() { }
        #endregion
    }
}
