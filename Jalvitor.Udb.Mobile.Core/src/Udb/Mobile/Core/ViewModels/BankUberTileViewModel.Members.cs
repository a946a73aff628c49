using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The bank tile's frame: its services from the app's container, the bank object it lists (the
    /// member's bank accounts through the verticals helper, kept until a refresh drops it), its
    /// refresh state and commands, the in-flight applications check, and the transfer a shortcut opens.
    /// </summary>
    public sealed partial class BankUberTileViewModel
    {
        private bool _isPullToRefreshRunning;
        private string _pullToRefreshText;
        private BankAccountResponseDataModel _model;

        public BankUberTileViewModel() : base()
        {
            var container = AppContainer.Instance;
            container.TryResolve(out _alertService);
            container.TryResolve(out _navigationService);
            container.TryResolve(out _mainThreadService);
            container.TryResolve(out _colorSelectorHelper);
            container.TryResolve(out _accountApiHandler);
            container.TryResolve(out _localCacheHelper);
            container.TryResolve(out _commandManager);
            container.TryResolve(out _localStorageKeyHandler);
            container.TryResolve(out _errorNotificationManager);
            container.TryResolve(out _iconHelper);
            container.TryResolve(out _enrollmentInfoHelper);
            container.TryResolve(out _layoutManager);
            container.TryResolve(out _resourceManager);
            container.TryResolve(out _preferencesService);
            container.TryResolve(out _yourApplicationApiHandler);
            container.TryResolve(out _homeUberTileAlerts);
            LocalCacheHelper = new BankObjectCache();
            UberTileItems = new Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<UberTileItemObservableModel>();
        }

        /// <summary>Whether the tile is refreshing, and the text it shows meanwhile.</summary>
        public bool IsPullToRefreshRunning { get => _isPullToRefreshRunning; set => SetProperty(ref _isPullToRefreshRunning, value); }
        public string PullToRefreshText { get => _pullToRefreshText; set => SetProperty(ref _pullToRefreshText, value); }

        /// <summary>The bank object the tile lists.</summary>
        private BankAccountResponseDataModel Model { get => _model; set => _model = value; }

        /// <summary>The refresh (the rows again from the bank object) and the one that drops the kept object first, online only.</summary>
        public ICommand RefreshPage { get; private set; }
        public ICommand AltRefreshPage { get; private set; }

        /// <summary>What a row's long press and its full screen open; nothing of the tile sets them.</summary>
        public ICommand ReservableMenuTest { get; set; }
        public ICommand FullScreenIn { get; set; }

        /// <summary>The kept bank object, read again after it is dropped.</summary>
        private BankObjectCache LocalCacheHelper { get; }

        /// <summary>Whether applications in flight wait on accounts held elsewhere (kept in the preferences as the member's bundling).</summary>
        private Task<(bool isBundling, BundlingCheck bundlingCheck)> IsBundlingCheck(IPreferencesService preferencesService)
            => Task.FromResult((preferencesService?.Get(LocalKeys.Bundling, false) == true, new BundlingCheck()));

        /// <summary>The keys the tile reads on the device.</summary>
        private static class LocalKeys
        {
            public const string AccountId = nameof(AccountId);
            public const string InternalMode = nameof(InternalMode);
            public const string Bundling = nameof(Bundling);
        }

        /// <summary>The keys of the objects the tile reads from the cache.</summary>
        private static class CachedObjects
        {
            public const string BankObject = nameof(BankObject);
        }

        /// <summary>The status check's header.</summary>
        private static class Enumeration
        {
            public const string DetailAuth1 = nameof(DetailAuth1);
        }

        /// <summary>Whether the device is online.</summary>
        private static class DeviceHelper
        {
            public static bool CheckIfConnectedToInternet() => Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet;
        }

        /// <summary>Tells the member the connection is lost (the text store's entry).</summary>
        private static class InternetHelper
        {
            public static Task ShowInternetConnectionLostAlert()
                => AppContainer.Instance.Resolve<IDialogService>().ShowAlertAsync(AppContainer.Instance.Resolve<IResourceManager>().GetResource("InternetConnectionLost"));
        }

        /// <summary>The transfer a shortcut opens: from and to the accounts given, on the transfer page.</summary>
        private static class NavigationService
        {
            public static (Dictionary<string, object> navParams, MoveMoneySheetOption moveMoneySheetOption) GetTransferAccounts(object fromAccount, object toAccount)
                => (new Dictionary<string, object> { { "FromAccount", fromAccount }, { "ToAccount", toAccount } }, default(MoveMoneySheetOption));

            public static void GoToTransfer(Dictionary<string, object> navParams)
                => _ = AppContainer.Instance.Resolve<INavigationService>().NavigateAsync(BaseViewModel.Constants.Navigation.TRANSFER_FUNDS_PAGE, navParams);
        }

        /// <summary>The applications in flight and the accounts held elsewhere they wait on.</summary>
        private sealed class BundlingCheck
        {
            public List<AccountAggregation> ExternalAccounts { get; set; } = new List<AccountAggregation>();
            public ObservableCollection<AllApplicationsResponse> NewAccounts { get; set; } = new ObservableCollection<AllApplicationsResponse>();
        }

        /// <summary>
        /// The bank object: the member's bank accounts through the verticals helper (the home handler's, which keeps
        /// them until a money movement leaves them stale), read each time as the data model or as the answer it holds.
        /// </summary>
        private sealed class BankObjectCache
        {
            private BankAccountResponseDataModel _bankObject;

            public async Task<T> GetCachedObject<T>(string key)
            {
                _bankObject = await AppContainer.Instance.Resolve<IVerticalsHelpers>().GetDataAsync<BankAccountResponseDataModel, BankAccountsResponse>(false);
                object value = typeof(T) == typeof(BankAccountsResponse) ? _bankObject?.Model : _bankObject;
                return value is T kept ? kept : default;
            }

            public void LoadNewCache(string userId) => _bankObject = null;
        }
    }
}
