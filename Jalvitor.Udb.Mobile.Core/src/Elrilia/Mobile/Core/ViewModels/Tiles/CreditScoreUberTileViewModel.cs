/*
 * Drives the credit score summary tile. Init queues one background pass that reads customer
 * status, the offer preference and the service history, and uses that history to open or close the
 * connectivity callout. For customers it then either loads the tile through LoadTileAsync and
 * LoadTileIfChartIsEnabledAsync or falls back to a fresh cache entry. The same pass builds
 * GetCreditScoreCommand, which reloads tile and chart on demand, and ExploreCreditScoreCommand,
 * which opens the credit score plan page. IsBusy is set for the load and cleared in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Xamarin.Forms;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using System.Linq;
using System.Threading;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using System.Diagnostics;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using ElriliaScoreDetailsResponse = Jalvitor.Udb.Models.CreditScores.UdbScoreDetailsResponse;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// CreditScoreUberTileViewModel
    /// </summary>
    public sealed partial class CreditScoreUberTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private readonly ICIFService _cifService;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly INavigationService _navigationService;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IPreferencesService _preferencesService;
        private readonly INotifyToUpdateService _notifyToUpdateService;
        private int _score;
        private string _scoreRating;
        private string _dateDescription;
        private bool _hasCreditScore;
        /// <summary>
        /// Set from IsCustomer in the cache-path branches of Init; GetCreditScoreCommand does
        /// nothing while it is false.
        /// </summary>
        private bool _isCustomer;
        /// <summary>
        /// Init reads this only at the very end of its background pass, after the commands are
        /// built, so it does not cause any loading to be skipped.
        /// </summary>
        private bool _firstLoad;
        private ICommand _getCreditScoreCommand;
        private ICommand _exploreCreditScoreCommand;

        /// <summary>
        /// DateDescription
        /// </summary>
        public string DateDescription
        {
            get => _dateDescription;
            set {
                SetProperty(ref _dateDescription, value);
            }
        }

        /// <summary>
        /// ScoreRating
        /// </summary>
        public string ScoreRating
        {
            get => _scoreRating;
            set {
                SetProperty(ref _scoreRating, value);
            }
        }

        /// <summary>
        /// Score
        /// </summary>
        public int Score
        {
            get => _score;
            set {
                SetProperty(ref _score, value);
            }
        }

        /// <summary>
        /// HasCreditScore
        /// </summary>
        public bool HasCreditScore
        {
            get => _hasCreditScore;
            set {
                SetProperty(ref _hasCreditScore, value);
            }
        }

        /// <summary>
        /// LayoutManager
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        /// <summary>
        /// GetCreditScoreCommand
        /// </summary>
        public ICommand GetCreditScoreCommand {
            get {
                return _getCreditScoreCommand;
            }
            set {
                SetProperty(ref _getCreditScoreCommand, value);
            }
        }
        
        /// <summary>
        /// ExploreCreditScoreCommand
        /// </summary>
        public ICommand ExploreCreditScoreCommand {
            get {
                return _exploreCreditScoreCommand;
            }
            set {
                SetProperty(ref _exploreCreditScoreCommand, value);
            }
        }

        /// <summary>
        /// CreditScoreUberTileViewModel
        /// </summary>
        /// <param name="cifService"></param>
        /// <param name="creditScoreApiHandler"></param>
        /// <param name="layoutManager"></param>
        /// <param name="navigationService"></param>
        /// <param name="historicServiceApiHandler"></param>
        /// <param name="localCacheHelper"></param>
        /// <param name="preferencesService"></param>
        /// <param name="notifyToUpdateService"></param>
        public CreditScoreUberTileViewModel(ICIFService cifService, 
                                            ICreditScoreApiHandler creditScoreApiHandler,
                                            ILayoutManager layoutManager,
                                            INavigationService navigationService,
                                            IHistoricServiceApiHandler historicServiceApiHandler,
                                            ILocalCacheHelper localCacheHelper,
                                            IPreferencesService preferencesService,
                                            INotifyToUpdateService notifyToUpdateService)
        {
            _cifService = cifService;
            _creditScoreApiHandler = creditScoreApiHandler;
            _layoutManager = layoutManager;
            LayoutManager = layoutManager;
            _navigationService = navigationService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _localCacheHelper = localCacheHelper;
            _preferencesService = preferencesService;
            _notifyToUpdateService = notifyToUpdateService;
            _firstLoad = true;
        }

        /// <summary>
        /// Init
        /// </summary>
        public override sealed void Init()
        {
            base.Init();
                // Everything, including command creation, runs on the Task.Run thread, so both
                // commands stay null until this pass has finished its loading.
                Task.Run(async () =>
                {
            AnalyticsManager.TrackView("TileScorePlan");
                    try
                    {
            
                    // IsBusy stays true through the whole load and is reset in the finally block;
                    // GetCreditScoreCommand refuses to reload while it is true.
                    IsBusy = true; 
                    var isCustomer = await _cifService.IsCustomer();
                    bool includebb = await _preferencesService.GetOfferBB();


                    // GetOrSetNotifyToUpateData is given a factory that calls GetServiceHistoric;
                    // its Result wraps a response whose own Result holds the per-agency records.
                    var orwf = await _notifyToUpdateService
                                            .GetOrSetNotifyToUpateData(async () => await _historicServiceApiHandler.GetServiceHistoric());

                    bool notifytoupdate = false;
                    if (orwf.Success)
                    {
                        var orw = orwf.Result;
                        // Records count when their AgencyName is ErrorTransunion, Transunion or
                        // TransunionV2 and their AgencyApiResponseStatus is 3. Any match sets
                        // notifytoupdate, which also blocks the live load for customers below.
                        var inno = orw.Result.Where(r => (r.AgencyName == CreditScoreConstants.ErrorTransunion || r.AgencyName == CreditScoreConstants.Transunion || r.AgencyName == CreditScoreConstants.TransunionV2) && r.AgencyApiResponseStatus == 3).ToList();
                        notifytoupdate = inno.Count > 0;
                        if (notifytoupdate)
                        {
                            // With a match the callout keeps its current open state from
                            // IsInternetConnectivityCalloutOpened, and without one it is closed; a
                            // failed history call leaves the callout untouched and notifytoupdate
                            // false.
                            InternetConnectivityCallout(IsInternetConnectivityCalloutOpened);
                        }
                        else
                        {
                            InternetConnectivityCallout(false);
                        }
                    }

                    Debug.WriteLine($"CreditScoreUberTileViewModel.isCustomer: {isCustomer} , includebb: {includebb}");
            if (isCustomer)
            {

                // RunSync blocks the worker thread until IsPowerCacheMode returns.
                bool isfromCachedMode = (AsyncExtension.RunSync(() => _localCacheHelper.IsPowerCacheMode()));
                // The live load runs only outside power cache mode and with no flagged agency
                // record; the chart step follows the tile step using the same token.
                if (isfromCachedMode == false &&
                    !notifytoupdate )
                {
                    CancellationToken cancellationToken = UpdateCancellationToken();

                    await LoadTileAsync(cancellationToken);

                    await LoadTileIfChartIsEnabledAsync(cancellationToken);
                    cancellationToken.ThrowIfCancellationRequested();
                    
                    
                }
                else
                {
                    // Otherwise a cache entry younger than ApiCacheDuration seconds is applied;
                    // for example, one added 100 seconds ago qualifies only when ApiCacheDuration
                    // is at least 100.
                    var cached = await _localCacheHelper.GetCreditScoreUberTileCache();
                    if (cached?.DateAddedUtc.HasValue == true && DateTime.Now.ToUniversalTime().Subtract(cached.DateAddedUtc.Value).TotalSeconds <= Constants.GlobalConstants.ApiCacheDuration)
                    {
                        DateDescription = cached?.DateDescription ?? GlobalConstants.NotAvailable;
                        Score = cached?.Score ?? 0;
                        ScoreRating = cached?.ScoreRating ?? GlobalConstants.NotAvailable;
                        HasCreditScore = cached?.HasCreditScore ?? false;
                        _isCustomer = isCustomer;
                    }
                    else
                    {
                        // This branch can be reached only in power cache mode, since
                        // notifytoupdate is tested again here. A stale or missing entry then leads
                        // to a live tile load when the offer preference is false; LoadTileAsync
                        // gets no token argument and the chart step is skipped.
                        if(includebb == false && 
                            !notifytoupdate)
                        {
                            await LoadTileAsync();
                            _isCustomer = isCustomer;
                            IsTileEnable = true;
                        }
                    }
                }
            }
            
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the load is only logged, and the tile keeps whatever
                        // values were set before the error.
                        AnalyticsManager.LogFabricCrash(ex);
                    }
                    finally
                    {
                        IsBusy = false;
                    }

            // The command is rebuilt on every Init pass. For a customer with no load running it
            // shows toolbar loading, reloads tile and chart, then hides the loading; a tap from a
            // non-customer does nothing.
            GetCreditScoreCommand = new Command(async () =>
            {
                try
                {
                    if (_isCustomer)
                    {
                        // The event name is the runtime type name of the command object, not the
                        // property name.
                        AnalyticsManager.TrackEvent(GetCreditScoreCommand.GetType().Name, new Dictionary<string, string>
                        {
                            {"IsLoggedIn", "Yes"},
                            {"FromPage", "ScoreHistory"}
                        });
                        if (IsBusy == false)
                        {
                            NavPage.StartToolBarLoading();
                            await LoadTileAsync();
                            await LoadTileIfChartIsEnabledAsync();
                            NavPage.StopToolBarLoading();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any error stops toolbar loading, clears IsBusy and shows a network error. It
                    // then shows one of two alerts: the network-unavailable text when the inner
                    // exception is a TimeoutException, and the load-error text otherwise.
                    NavPage.StopToolBarLoading();
                    AnalyticsManager.LogFabricCrash(e);
                    ShowNetworkConnectionError();
                    IsBusy = false;
                    if (e.InnerException is TimeoutException)
                    {
                        await MessagingService.DisplayAlertAsync(
                            _localizer["Page_Log_Error_NetworkUnavailable_Title"],
                            _localizer["Page_Log_Error_NetworkUnavailable_Message"],
                            _localizer["Action_Ok"]
                        );
                    }
                    else
                    {
                        await MessagingService.DisplayAlertAsync(
                            _localizer["Page_CreditScore_ErrorLoadingMyCreditScore_Title"],
                            _localizer["Page_CreditScore_ErrorLoadingMyCreditScore_Message"],
                            _localizer["Action_Ok"]
                        );
                    }
                }

            });

            ExploreCreditScoreCommand = new Command(async () =>
            {
                try
                {
                    // Tracks the tap, then pushes CreditScorePlanPageViewModel; a navigation
                    // failure only shows the network connection error.
                    AnalyticsManager.TrackEvent(ExploreCreditScoreCommand.GetType().Name);
                    await _navigationService.PushAsync<Overview.CreditScorePlan.CreditScorePlanPageViewModel>();
                }
                catch (Exception)
                {
                    ShowNetworkConnectionError();
                }

            });

            // Both branches end the lambda, so this check skips nothing, and its only effect is
            // that _firstLoad becomes false after the first pass.
            if (_firstLoad == false)
                return;
            _firstLoad = false;
                });
             
        }

        /// <summary>
        /// Returns false when a fresh cache entry was applied to DateDescription, Score,
        /// ScoreRating and HasCreditScore. It returns true when the caller should load from the
        /// API: a missing entry, no DateAddedUtc, an expired age or a read error.
        /// </summary>
        private async Task<bool> loadChace()
        {
            Debug.WriteLine($"CreditScoreUberTileViewModel.Init() started.", DebugConstants.AUTO_AUTH_DEBUG_CATEGORY_STRING);

            try
            {
                var cached = await _localCacheHelper.GetCreditScoreUberTileCache();
                if (cached?.DateAddedUtc.HasValue == true && DateTime.Now.ToUniversalTime().Subtract(cached.DateAddedUtc.Value).TotalSeconds <= Constants.GlobalConstants.ApiCacheDuration)
                {
                    DateDescription = cached?.DateDescription ?? GlobalConstants.NotAvailable;
                    Score = cached?.Score ?? 0;
                    ScoreRating = cached?.ScoreRating ?? GlobalConstants.NotAvailable;
                    HasCreditScore = cached?.HasCreditScore ?? false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"CreditScoreUberTileViewModel.Init() encountered an error: {ex.GetType()}.", DebugConstants.AUTO_AUTH_DEBUG_CATEGORY_STRING);
                AnalyticsManager.LogFabricCrash(ex);
            }

            Debug.WriteLine($"CreditScoreUberTileViewModel.Init() completed.", DebugConstants.AUTO_AUTH_DEBUG_CATEGORY_STRING);
            return true;
        }

        /// <summary>
        /// SetScoreValues
        /// </summary>
        /// <param name="scoreDetails"></param>
        private void SetScoreValues(ElriliaScoreDetailsResponse scoreDetails)
        {
            if (scoreDetails != null)
            {
                // CreditScoringModel from the response is used as the rating when present, and
                // only when it is null is the rating derived from the score by the API handler; a
                // null record leaves all three fields unchanged.
                ScoreRating = scoreDetails?.CreditScoringModel ?? _creditScoreApiHandler.GetScoreRating(scoreDetails?.Score ?? 0);
                Score = scoreDetails.Score;
                DateDescription = scoreDetails?.CreatedDate.ToString(CreditScoreConstants.AsOfDateFormat);
            }
        }

        /// <summary>
        /// LoadData
        /// </summary>
        /// <param name="tileData"></param>
        private void LoadData(CreditScoreTileResponse tileData)
        {
            // tileData must be non-null, because CreditScoreResponse is read with ?. but
            // HasCreditScore is read directly; a null CreditScoreResponse leaves the score fields
            // as they were.
            var scoreDetails = tileData?.CreditScoreResponse;

            SetScoreValues(scoreDetails);
            HasCreditScore = tileData.HasCreditScore;
        }

    }
}
