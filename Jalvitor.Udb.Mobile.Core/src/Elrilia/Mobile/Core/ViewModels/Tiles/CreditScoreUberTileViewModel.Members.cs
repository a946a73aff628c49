using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The credit score tile as the plan's header pill: its pill, the callbacks the plan page hands
    /// it, and the load of the score through the credit score handler.
    /// </summary>
    public sealed partial class CreditScoreUberTileViewModel
    {
        public const string PillCreditScore = nameof(PillCreditScore);
        public const string PillIdNameCreditScore = nameof(PillIdNameCreditScore);

        CancellationTokenSource _loadCancellation;
        bool _isBusy;

        /// <summary>
        /// The tile as the plan page makes it, with its services from the app's container.
        /// </summary>
        public CreditScoreUberTileViewModel()
            : this(AppContainer.Instance.Resolve<ICIFService>(), AppContainer.Instance.Resolve<ICreditScoreApiHandler>(), AppContainer.Instance.Resolve<ILayoutManager>(),
                   AppContainer.Instance.Resolve<INavigationService>(), AppContainer.Instance.Resolve<IHistoricServiceApiHandler>(), AppContainer.Instance.Resolve<ILocalCacheHelper>(),
                   AppContainer.Instance.Resolve<IPreferencesService>(), AppContainer.Instance.Resolve<INotifyToUpdateService>())
        {
            PillTitle = PillCreditScore;
        }

        public string PillId => PillIdNameCreditScore;

        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

        /// <summary>
        /// Whether the tile answers taps (a loaded score does).
        /// </summary>
        public bool IsTileEnable { get; set; }

        public bool IsInternetConnectivityCalloutOpened { get; set; }

        /// <summary>
        /// The plan page's: opens the enrolment of a member not enrolled (<see cref="NotEnrolledViewModel"/>).
        /// </summary>
        public Action<CreditScoreUberTileViewModel> UpdateNavigatedEnrollUI { get; set; }

        /// <summary>
        /// The plan page's: opens or closes the score's disclosure.
        /// </summary>
        public Action<CreditScoreUberTileViewModel, bool> OpenDisclosureSheet { get; set; }

        public CreditScoreViewModel NotEnrolledViewModel { get; set; }

        void InternetConnectivityCallout(bool isOpened) => IsInternetConnectivityCalloutOpened = isOpened;

        /// <summary>
        /// Cancels the load under way and answers the token of the next one.
        /// </summary>
        CancellationToken UpdateCancellationToken()
        {
            _loadCancellation?.Cancel();
            _loadCancellation = new CancellationTokenSource();
            return _loadCancellation.Token;
        }

        /// <summary>
        /// Reads the score through the handler's tile call and shows it; a member not enrolled gets
        /// the enrolment callback.
        /// </summary>
        async Task LoadTileAsync(CancellationToken cancellationToken = default)
        {
            IsBusy = true;
            try
            {
                var tileData = await _creditScoreApiHandler.GetCreditScoreTileDataAsync(cancellationToken)();
                cancellationToken.ThrowIfCancellationRequested();
                if (tileData == null)
                    return;
                LoadData(tileData);
                IsTileEnable = tileData.HasCreditScore;
                if (tileData.ScoreDetailsResponse?.Item1 == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.CreditScoreSubscriberState.NotEnrolled && !tileData.ApiFails)
                {
                    NotEnrolledViewModel = AppContainer.Instance.Resolve<CreditScoreViewModel>();
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => UpdateNavigatedEnrollUI?.Invoke(this));
                }
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The tile shows no chart of its own: the score's changes load on the credit score page.
        /// </summary>
        Task LoadTileIfChartIsEnabledAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

        void ShowNetworkConnectionError() => InternetConnectivityCallout(true);

        /// <summary>
        /// The page's toolbar loading while the tile reloads.
        /// </summary>
        ToolBarLoading NavPage { get; } = new ToolBarLoading();

        INavigationService MessagingService => _navigationService;

        readonly ResourceTexts _localizer = new ResourceTexts();
    }
}
