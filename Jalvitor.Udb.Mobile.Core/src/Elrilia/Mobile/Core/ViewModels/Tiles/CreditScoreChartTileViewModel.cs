/*
 * Fills the credit score chart tile from a fresh local cache entry or from the credit score API.
 * On the first Init, and only outside power cache mode, a background task runs
 * CreditScoreChartTileAsync. That method first tries loadCache; if the cache is stale it fetches
 * the score history, keeps the newest matching record and finds a record from about one month
 * earlier for comparison. The results go into the bound properties and are written back to the
 * cache. When the history call fails it falls back to the score change endpoint, and a token from
 * UpdateCancellationToken is checked between steps.
 */
using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Threading.Tasks;
using System.Diagnostics;
using Jalvitor.Extensions;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Elrilia.Models;
using System.Threading;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using ElriliaCreditScoreChangeChartDataResponse = Jalvitor.Udb.Models.CreditScores.UdbCreditScoreChangeChartDataResponse;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// CreditScoreChartTileViewModel
    /// </summary>
    public sealed partial class CreditScoreChartTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private string _dateDescription;
        private int _score;
        private string _scoreRating;
        private string _lastMonth;
        private string _lastMonthScore;
        private string _scoreChange;
        private string _scoreChangeIcon;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Becomes false once CreditScoreChartTileAsync returns, and because that method catches
        /// its own errors a failed load clears it too; it stays true when power cache mode skipped
        /// the load, so a later Init tries again.
        /// </summary>
        private bool _firstLoad;

        /// <summary>
        /// LayoutManager
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        /// <summary>
        /// DateDescription
        /// </summary>
        public string DateDescription
        {
            get { return this._dateDescription; }
            set { SetProperty(ref _dateDescription, value); }
        }

        /// <summary>
        /// ScoreRating
        /// </summary>
        public string ScoreRating
        {
            get { return _scoreRating; }
            set { SetProperty(ref _scoreRating, value); }
        }

        /// <summary>
        /// Score
        /// </summary>
        public int Score
        {
            get { return _score; }
            set { SetProperty(ref _score, value); }
        }

        /// <summary>
        /// LastMonth
        /// </summary>
        public string LastMonth
        {
            get { return _lastMonth; }
            set { SetProperty(ref _lastMonth, value); }
        }

        /// <summary>
        /// LastMonthScore
        /// </summary>
        public string LastMonthScore
        {
            get { return _lastMonthScore; }
            set { SetProperty(ref _lastMonthScore, value); }
        }

        /// <summary>
        /// ScoreChange
        /// </summary>
        public string ScoreChange
        {
            get { return _scoreChange; }
            set { SetProperty(ref _scoreChange, value); }
        }

        /// <summary>
        /// ScoreChangeColor
        /// </summary>
        public Color ScoreChangeColor
        {
            // The color is stored in LayoutManager under
            // PageConstants.CreditScorePage.ScoreChangeColor rather than in a field, so reads and
            // writes both go through that key and no SetProperty call is made here.
            get { return LayoutManager.Get<Color>(PageConstants.CreditScorePage.ScoreChangeColor); }
            set { LayoutManager.Set(PageConstants.CreditScorePage.ScoreChangeColor, value); }
        }

        /// <summary>
        /// ScoreChangeIcon
        /// </summary>
        public string ScoreChangeIcon
        {
            get { return _scoreChangeIcon; }
            set { SetProperty(ref _scoreChangeIcon, value); }
        }

        /// <summary>
        /// CreditScoreChartTileViewModel
        /// </summary>
        /// <param name="layoutManager"></param>
        /// <param name="creditScoreApiHandler"></param>
        /// <param name="localCacheHelper"></param>
        /// <param name="resourceManager"></param>
        public CreditScoreChartTileViewModel(ILayoutManager layoutManager, 
                                             ICreditScoreApiHandler creditScoreApiHandler,
                                             ILocalCacheHelper localCacheHelper,
                                             IResourceManager resourceManager)
        {
            _layoutManager = layoutManager;
            // _layoutManager and the public LayoutManager hold the same instance; the property is
            // the one ScoreChangeColor reads and writes.
            LayoutManager = layoutManager;
            _creditScoreApiHandler = creditScoreApiHandler;
            _localCacheHelper = localCacheHelper;
            _resourceManager = resourceManager;
            _firstLoad= true;
        }

        /// <summary>
        /// Init
        /// </summary>
        public override sealed void Init()
        {
            base.Init();
            AnalyticsManager.TrackView("TileScorePlan");
            if(_firstLoad)
            {
            // CloseScore runs synchronously before the background load is queued.
            CloseScore();
            Task.Run(async () =>
            {
                // RunSync blocks this worker thread until IsPowerCacheMode completes; in power
                // cache mode nothing is loaded and IsBusy is left untouched.
                bool isfromCachedMode = (AsyncExtension.RunSync(() => _localCacheHelper.IsPowerCacheMode()));
                if (isfromCachedMode == false)
                {
                IsBusy = true;
                
                // The token is passed into CreditScoreChartTileAsync, which checks it between its
                // steps.
                CancellationToken cancellationToken = UpdateCancellationToken();
                    await CreditScoreChartTileAsync(cancellationToken);
                    _firstLoad = false;
                    // This throws only after _firstLoad has been cleared, and the exception ends
                    // the Task.Run delegate without being caught here.
                    cancellationToken.ThrowIfCancellationRequested();
                }
            });
            }
        }

        /// <summary>
        /// Returns false when a fresh cache entry was applied to the properties. It returns true
        /// when the caller must fetch from the API: no entry, no DateAddedUtc, an entry older than
        /// ApiCacheDuration seconds, or an exception while reading.
        /// </summary>
        private async Task<Boolean> loadCache()
        {
            bool returnvalue = true;
            try
            {
                Debug.WriteLine($"CreditScoreChartTileViewModel.Init() started.", DebugConstants.AUTO_AUTH_DEBUG_CATEGORY_STRING);
                var cached = await _localCacheHelper.getCreditScoreChartCache();
                // Age is measured in seconds from DateAddedUtc to the current UTC time; for
                // example, an entry added 100 seconds ago is used only when ApiCacheDuration is
                // 100 or more.
                if (cached?.DateAddedUtc.HasValue == true && DateTime.Now.ToUniversalTime().Subtract(cached.DateAddedUtc.Value).TotalSeconds <= Constants.GlobalConstants.ApiCacheDuration)
                {
                    Score = cached?.Score ?? 0;
                    ScoreRating = cached?.ScoreRating ?? GlobalConstants.NotAvailable;
                    DateDescription = cached?.DateDescription ?? GlobalConstants.NotAvailable;
                    LastMonth = cached?.LastMonth;
                    LastMonthScore = cached?.LastMonthScore;
                    ScoreChange = cached?.ScoreChange ?? GlobalConstants.NotAvailable;
                    // The color is cached as a hex string and parsed back here, with
                    // BLACK_HEX_CODE as the default when none was stored.
                    ScoreChangeColor = Color.FromHex(cached?.ScoreChangeColor ?? Constants.ColorConstants.BLACK_HEX_CODE);
                    ScoreChangeIcon = cached?.ScoreChangeIcon;
                    returnvalue = false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"CreditScoreChartTileViewModel.Init() encountered an error: {ex.GetType()}.", DebugConstants.AUTO_AUTH_DEBUG_CATEGORY_STRING);
                AnalyticsManager.LogFabricCrash(ex);
            }
            
            Debug.WriteLine($"CreditScoreChartTileViewModel.Init() completed.", DebugConstants.AUTO_AUTH_DEBUG_CATEGORY_STRING);
            return returnvalue;
        }

        /// <summary>
        /// Every path ends with IsBusy false. Exceptions, including OperationCanceledException from
        /// the ThrowIfCancellationRequested checks, land in the catch, which calls
        /// SetErrorResource(false) and logs through LogFabricCrash like any other error.
        /// </summary>
        private async Task CreditScoreChartTileAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                var cachedmodel = await loadCache();
                // False from loadCache means the cached values are already in the properties, so
                // no API call is made and the error resource is not touched.
                if(cachedmodel == false)
                {
                    IsBusy = false;
                    return;
                }
                // The request asks for descending order, but the records are re-sorted ascending
                // by CreatedDate below, so nothing depends on the order the API returns.
                ScoreDetailRequest creditScoreRequest = new ScoreDetailRequest
                {
                    OrderBy = GlobalConstants.OrderByDescending
                };
                var creditScoreResult = await _creditScoreApiHandler.CreditScoreDetailsList(creditScoreRequest);
                cancellationToken.ThrowIfCancellationRequested();

                // A failed call or an empty result switches to the score change endpoint, which
                // can refresh only the change text, color and icon.
                if (!creditScoreResult.Success || creditScoreResult?.Result?.Any() != true)
                {
                    // The continuation reads asyncResult.Result, which rethrows if
                    // CreditScoreChangeData faulted, and that exception reaches the outer catch;
                    // only the first item's ScoreChange is used.
                    var result = await _creditScoreApiHandler.CreditScoreChangeData(cancellationToken).ContinueWith(asyncResult =>
                    {
                        cancellationToken.ThrowIfCancellationRequested();
                        if (asyncResult.Result.Result?.Any()?.Equals(true) == true)
                        {
                            SetScoreChangeValues(asyncResult.Result?.Result?.FirstOrDefault()?.ScoreChange);
                        }
                        return asyncResult.Result;

                    }, cancellationToken);
                    cancellationToken.ThrowIfCancellationRequested();
                    // This caches whatever the properties hold now, so the score, rating, date and
                    // last-month values written here are those already on the view model, not
                    // values from the fallback call.
                    await _localCacheHelper.UpdateCreditScoreChartCache(new CreditScoreChartTileResponseDataModel
                    {
                        Score = Score,
                        ScoreRating = ScoreRating,
                        DateDescription = DateDescription,
                        LastMonth = LastMonth,
                        LastMonthScore = LastMonthScore,
                        ScoreChange = ScoreChange,
                        ScoreChangeColor = ScoreChangeColor.ToHex(),
                        ScoreChangeIcon = ScoreChangeIcon
                    });
                    cancellationToken.ThrowIfCancellationRequested();

                    // The error resource is set from whether the fallback result reported
                    // IsTimeout.
                    SetErrorResource(result?.IsTimeout == true);
                    IsBusy = false;
                    return;
                }

                // Keeps only records whose AgencyType equals CreditScoreConstants.Transunion or
                // TransunionV2 and sorts them oldest first, so LastOrDefault gives the newest.
                var historicalData = creditScoreResult?.Result?
                                                     .Where(data => data.AgencyType?.Equals(CreditScoreConstants.Transunion) == true
                                                                    || data.AgencyType?.Equals(CreditScoreConstants.TransunionV2) == true)
                                                     .OrderBy(data => data.CreatedDate)
                                                     .ToList();

                // Null when no record matched; SetScoreValues then leaves the score fields
                // unchanged and SetScoreChangeValues receives null.
                var latestData = historicalData?.LastOrDefault();

                SetScoreValues(latestData);
                cancellationToken.ThrowIfCancellationRequested();
                SetScoreChangeValues(latestData?.ScoreChange);
                cancellationToken.ThrowIfCancellationRequested();

                // With fewer records than ChartMinValidCount the tile is disabled and the method
                // returns before anything is cached.
                if (historicalData?.Count < CreditScoreConstants.ChartMinValidCount)
                {
                    IsBusy = false;
                    IsTileEnable = false;
                    return;
                }

                // A record matches if its date plus one month equals the latest date, or equals
                // lastMonthDate, that is, two months before the latest. For a latest record on the
                // 15th, records on the 15th one and two months earlier match, and LastOrDefault
                // picks the later one-month record when both exist. Candidates add the month
                // before converting to UTC, while the latest date converts first.
                var lastMonthDate = latestData.CreatedDate.ToUniversalTime().Date.AddMonths(-1);
                var lastMonthData = historicalData
                    .Where(data => data.CreatedDate.AddMonths(1).ToUniversalTime().Date == latestData.CreatedDate.ToUniversalTime().Date
                        || data.CreatedDate.AddMonths(1).ToUniversalTime().Date == lastMonthDate)
                    .OrderBy(x => x.CreatedDate)
                    .LastOrDefault();

                // Filter dates if last month doesn't exist with current date
                if (lastMonthData == null)
                {
                    // The fallback takes the newest record dated after one month before the latest
                    // report and earlier than the latest report itself.
                    var currentDate = latestData.CreatedDate.ToUniversalTime().Date;
                    // For a latest record on the 20th, minDate is the 20th of the month before. A
                    // record on the 21st qualifies, but one on the 20th does not because the test
                    // is strict. The upper bound compares full timestamps, not dates.
                    var minDate = currentDate.AddMonths(-1);

                    lastMonthData = historicalData
                        .Where(data => data.CreatedDate.ToUniversalTime().Date > minDate
                            && data.CreatedDate < latestData.CreatedDate)
                        .OrderBy(x => x.CreatedDate)
                        .LastOrDefault();
                }

                // lastMonthData can still be null here when no record falls in either window.
                SetLastMonthValues(lastMonthData);
                cancellationToken.ThrowIfCancellationRequested();

                // Stores the freshly computed values with the color as a hex string, the form that
                // loadCache parses back.
                await _localCacheHelper.UpdateCreditScoreChartCache(new CreditScoreChartTileResponseDataModel
                {
                    Score = Score,
                    ScoreRating = ScoreRating,
                    DateDescription = DateDescription,
                    LastMonth = LastMonth,
                    LastMonthScore = LastMonthScore,
                    ScoreChange = ScoreChange,
                    ScoreChangeColor = ScoreChangeColor.ToHex(),
                    ScoreChangeIcon = ScoreChangeIcon
                });
                cancellationToken.ThrowIfCancellationRequested();

                SetErrorResource(false);
                IsBusy = false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"CreditScoreChartTileViewModel.Init() encountered an error: {ex.GetType()}.", DebugConstants.AUTO_AUTH_DEBUG_CATEGORY_STRING);
                SetErrorResource(false);
                IsBusy = false;
                AnalyticsManager.LogFabricCrash(ex);
            }
        }

        /// <summary>
        /// SetScoreValues
        /// </summary>
        /// <param name="scoreDetails"></param>
        private void SetScoreValues(ElriliaCreditScoreChangeChartDataResponse scoreDetails)
        {
            // A null record leaves all three properties as they were.
            if (scoreDetails != null)
            {
                // The rating is derived by the API handler from the numeric score, and the date is
                // formatted with AsOfDateFormat.
                ScoreRating = _creditScoreApiHandler.GetScoreRating(scoreDetails?.Score ?? 0);
                Score = scoreDetails.Score;
                DateDescription = scoreDetails?.CreatedDate.ToString(CreditScoreConstants.AsOfDateFormat);
            }
        }

        /// <summary>
        /// SetScoreChangeValues
        /// </summary>
        /// <param name="scoreChange"></param>
        private void SetScoreChangeValues(string scoreChange)
        {
            // A change equal to ConditionConstants.ZeroString shows the NoScoreChange text in grey
            // with SameIcon; a null change does not match this test and falls through to the code
            // below.
            if (scoreChange?.Equals(ConditionConstants.ZeroString) == true)
            {
                ScoreChange = ConditionConstants.NoScoreChange;
                ScoreChangeColor = Color.FromHex(ColorConstants.SoGreyHex);
                ScoreChangeIcon = ImageConstants.SameIcon;
                return;
            }

            ScoreChange = scoreChange;
            // The color and icon use the same IsScoreSubtracted test: a subtracted change gets
            // CherryRedHex with DownFillIcon, and any other change gets MintGreenHex with
            // UpFillIcon, while ScoreChange keeps the raw text.
            ScoreChangeColor = _creditScoreApiHandler.IsScoreSubtracted(scoreChange)
                ? Color.FromHex(ColorConstants.CherryRedHex)
                : Color.FromHex(ColorConstants.MintGreenHex);
            ScoreChangeIcon = _creditScoreApiHandler.IsScoreSubtracted(scoreChange)
                ? ImageConstants.DownFillIcon
                : ImageConstants.UpFillIcon;
        }
    }
}
