using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The home tile's services and its load: the accounts of the bank, borrow and invest areas and
    /// the plan's net worth, through the home handler, and the customer's profile.
    /// </summary>
    public sealed partial class HomeUberTileViewModel
    {
        private readonly IBroadcastService _broadcastService;

        public HomeUberTileViewModel(
            ILayoutManager layoutManager,
            ILocalCacheHelper localCacheHelper,
            IResourceManager resourceManager,
            INightlyMaintenanceService nightlyMaintenanceService,
            INavigationService navigationService,
            IDefaultStateService defaultStateService,
            ICacheService cacheService,
            IApplicationProperties applicationProperties,
            IRefreshVerticalAccountsService refreshVerticalAccountsService,
            IEnrollmentInfoHelper enrollmentInfoHelper,
            IMainThreadService mainThreadService,
            IHomeApiHandler homeApiHandler,
            IBroadcastService broadcastService,
            IProfileServiceApiHandler profileServiceApiHandler,
            IPreferencesService preferencesService)
            : base(layoutManager, localCacheHelper, resourceManager, nightlyMaintenanceService, navigationService, defaultStateService, cacheService, applicationProperties, refreshVerticalAccountsService, enrollmentInfoHelper)
        {
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _cacheService = cacheService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _mainThreadService = mainThreadService;
            _homeApiHandler = homeApiHandler;
            _broadcastService = broadcastService;
            _profileServiceApiHandler = profileServiceApiHandler;
            _preferencesService = preferencesService;
            LoadApiDataFunc = LoadHomeTilesAsync;
        }

        /// <summary>
        /// Fetches the areas' accounts and the net worth, then shows each area's total on its item
        /// (the plan item the net worth) and keeps the responses the tiles list.
        /// </summary>
        private async Task<PlanNetWorthResponse> LoadHomeTilesAsync()
        {
            var bank = await _homeApiHandler.GetBankAccountsDataAsync()();
            var borrow = await _homeApiHandler.GetBorrowAccountDataAsync()();
            var invest = await _homeApiHandler.GetInvestAccountDataAsync()();
            var planNetWorth = await _homeApiHandler.GetPlanNetWorthDataAsync()();
            // The customer's first name, which the greeting reads from the preferences.
            _preferencesService.FirstName = (await _profileServiceApiHandler.GetUdbUserFromUdbClientAsync())?.FirstName;
            await _mainThreadService.RunOnMainThreadAsync(() =>
            {
                BankAccountsResponseDataModel = new BankAccountsResponseDataModel { Model = bank };
                BorrowAccountResponseDataModel = new BorrowAccountResponseDataModel { Model = borrow };
                InvestAccountResponseDataModel = new InvestAccountResponseDataModel { Model = invest };
                RaisePropertyChanged(nameof(BankAccountsResponseDataModel));
                RaisePropertyChanged(nameof(BorrowAccountResponseDataModel));
                RaisePropertyChanged(nameof(InvestAccountResponseDataModel));
                BankItem = new HomeUberTileObservableModel { Amount = _homeApiHandler.GetAssetBalance(bank, null) };
                BorrowItem = new HomeUberTileObservableModel { Amount = _homeApiHandler.GetBorrowingAccountBalance(borrow, borrow?.CreditCard) };
                InvestItem = new HomeUberTileObservableModel { Amount = _homeApiHandler.GetInvestAccountBalance(invest) };
                PlanItem = new HomeUberTileObservableModel { TotalNetWorthValue = planNetWorth?.SpendingMonthTotal };
                IsFirstLoad = false;
                IsBusy = false;
            });
            return planNetWorth;
        }

        /// <summary>
        /// A tile that shows no alert yet shows the alert's message; fed a value that already holds
        /// alerts, it shows them with the new one below.
        /// </summary>
        private static (string pendingAlertMessage, string overDueAlertMessage, string dueNowAlertMessage, string scheduleAlertMessage,
            string appDocusignAlertMessage, string appVerificationAlertMessage, string inProgressAlertMessage, string onHoldAlertMessage,
            string umaticUploadedAlertMessage, string deFicientAlertMessage, string underWritingAlertMessage) ConvertAlertsNotificationMessage(string currentValue, string alertMessage)
        {
            var message = string.IsNullOrEmpty(currentValue) ? alertMessage : currentValue + System.Environment.NewLine + alertMessage;
            return (message, message, message, message, message, message, message, message, message, message, message);
        }
    }
}
