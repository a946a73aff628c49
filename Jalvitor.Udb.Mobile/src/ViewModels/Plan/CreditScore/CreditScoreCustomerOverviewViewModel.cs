/*
 * Backs the credit score customer overview page, holding navigation, CIF, preferences and command
 * services passed in through the constructor. Initialize builds the commands, and the only one it
 * creates closes the page by going to the plan page. The address page's close command comes back
 * to this page, which makes it the entry point of the credit score address step.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    public sealed class CreditScoreCustomerOverviewViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly ICIFService _cifService;
        private bool _isCustomer;
        private readonly IPreferencesService _preferencesService;
        private readonly ICommandManager _commandManager;
        private string _creditScoreSubscriberState;

        public ICommand ClosePageCommand { set; get; }
        public ICommand SetUpCreditScoreCommand { set; get; }

        public CreditScoreCustomerOverviewViewModel(INavigationService navigationService,
        ICIFService cifService,
        IPreferencesService preferencesService,
        ICommandManager commandManager)
        {
            this._commandManager = commandManager;
            this._navigationService = navigationService;
            this._cifService = cifService;
            this._preferencesService = preferencesService;
        }

        public sealed override void InitializeCommands()
        {
            // Navigates to the plan page whatever page is current, unlike the address page's close
            // command, which checks the current page key.
            ClosePageCommand = _commandManager.GetCommand(async () =>
            {
                await _navigationService.NavigateTo(PageKeys.PlanPage);
            });

        }

        public sealed override void Initialize()
        {
            InitializeCommands();
        }

    }
}
