/*
 * Drives a spending tile from plan-spending data. Init resets the display state and starts a
 * background pass that first shows cached data, then fetches fresh data from the API and runs the
 * same checks on it through the generic CheckCache overload. Each pass chooses between a fill
 * state, with summary labels and categories ranked by amount, and an empty state. EmptyState and
 * FillState always set the two visibility flags as an opposite pair, and each checks its own
 * backing field first so repeated calls do nothing. LoadApiDataAsyncHasFinished is raised when a
 * pass ends, and DrawDoughNutChart pushes PFM data through the same list-building path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Services;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Task = System.Threading.Tasks.Task;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class SpendingTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private readonly INavigationService _navigationService;
        private readonly ILayoutManager _layoutManager;
        private readonly IPlanSpendingApiHandler _planSpendingApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;

        /// <summary>
        /// Holds the currency-formatted total produced by MapToSummary, or an empty string while
        /// the tile is in its empty state.
        /// </summary>
        private string _monthToDateTotalAmount;
        private string _currentMonth;
        private string _currentYear;
        /// <summary>
        /// Backing field read directly by FillState as its guard, so it must reflect the last state
        /// shown.
        /// </summary>
        private bool _fillStateVisibility;
        /// <summary>
        /// Backing field read directly by EmptyState as its guard, so it must reflect the last
        /// state shown.
        /// </summary>
        private bool _emptyStateVisibility;
        private bool _hasSpendingAccounts;
        /// <summary>
        /// EmptyState clears this list in place, so it must already be set (Init does this) before
        /// EmptyState runs.
        /// </summary>
        private ObservableCollection<SpendingDetailModel> _spendingTopTransactionList;
        private ObservableCollection<SpendingDetailModel> _spendingDoughNutTransactionList;
        /// <summary>
        /// Set true in Init and cleared once cached or API data has been handled in the fill or
        /// expired branch.
        /// </summary>
        private bool _firstLoad;
        private bool _loadApiDataAsyncHasFinished;
        private ICommand _unlockSpendingCommand;
        private ICommand _exploreSpendingCommand;

        /// <summary>
        /// Local storage key built from the spending graph chart constant through
        /// LocalStorageUtils.
        /// </summary>
        public string LocalStoragePlaceholderItemsKey => LocalStorageUtils.BuildUberTileItemKey(UberTileConstants.UberTileSpendingGraphChartKey);
        public new ILayoutManager LayoutManager => _layoutManager;

        public ICommand UnlockSpendingCommand
        {
            get => _unlockSpendingCommand;
            set => Set(ref _unlockSpendingCommand, value);
        }

        public ICommand ExploreSpendingCommand
        {
            get => _exploreSpendingCommand;
            set => Set(ref _exploreSpendingCommand, value);
        }

        public bool HasSpendingAccounts
        {
            set => Set(ref _hasSpendingAccounts, value, nameof(HasSpendingAccounts));
        }

        public bool FillStateVisibility
        {
            get => _fillStateVisibility;
            set => Set(ref _fillStateVisibility, value, nameof(FillStateVisibility));
        }

        public bool EmptyStateVisibility
        {
            get => _emptyStateVisibility;
            set => Set(ref _emptyStateVisibility, value, nameof(EmptyStateVisibility));
        }

        public string CurrentMonth
        {
            get => _currentMonth;
            set => Set(ref _currentMonth, value, nameof(CurrentMonth));
        }

        public string CurrentYear
        {
            get => _currentYear;
            set => Set(ref _currentYear, value, nameof(CurrentYear));
        }

        public string MonthToDateTotalAmount
        {
            get => _monthToDateTotalAmount;
            set => Set(ref _monthToDateTotalAmount, value, nameof(MonthToDateTotalAmount));
        }

        public List<Color> ChartColors { set; get; }

        public ObservableCollection<SpendingDetailModel> SpendingTopTransactionList
        {
            get => _spendingTopTransactionList;
            set => Set(ref _spendingTopTransactionList, value, nameof(SpendingTopTransactionList));
        }

        public ObservableCollection<SpendingDetailModel> SpendingDoughNutTransactionList
        {
            set => Set(ref _spendingDoughNutTransactionList, value, nameof(SpendingDoughNutTransactionList));
        }

        /// <summary>
        /// Set true at the end of both CheckCache overloads, including when the API call does not
        /// return OK, because the cache pass sets it after LoadApiDataAsync returns.
        /// </summary>
        public bool LoadApiDataAsyncHasFinished
        {
            get => _loadApiDataAsyncHasFinished;
            set => Set(ref _loadApiDataAsyncHasFinished, value, nameof(LoadApiDataAsyncHasFinished));
        }

        public SpendingTileViewModel(
            INavigationService navigationService,
            ILayoutManager layoutManager,
            IPlanSpendingApiHandler planSpendingApiHandler,
            ILocalCacheHelper localCacheHelper)
        {
            _navigationService = navigationService;
            _layoutManager = layoutManager;
            _planSpendingApiHandler = planSpendingApiHandler;
            _localCacheHelper = localCacheHelper;
        }

        /// <summary>
        /// The visibility flags are written to their backing fields without notifications, so both
        /// read false afterwards and the first EmptyState or FillState call passes its guard. The
        /// cache check is started with Task.Factory.StartNew on an async lambda and is not awaited,
        /// so Init returns before any data is shown.
        /// </summary>
        public sealed override async void Init()
        {
            base.Init();
            //Fill with some data
            _fillStateVisibility = false;

            //Empty State
            _emptyStateVisibility = false;

            CurrentMonth = string.Empty;

            CurrentYear = string.Empty;

            MonthToDateTotalAmount = string.Empty;

            HasSpendingAccounts = false;

            ChartColors = TileColorsConstants.SpendingColors;

            //Spending Section
            SpendingTopTransactionList = new ObservableCollection<SpendingDetailModel>();

            SpendingDoughNutTransactionList = new ObservableCollection<SpendingDetailModel>();

            _firstLoad = true;

            Task.Factory.StartNew(async () => await CheckCache());
        }

        /// <summary>
        /// First pass, run once from Init: shows cached data, hides the shimmer on every branch,
        /// then calls LoadApiDataAsync, which replaces the display with API data when that call
        /// succeeds.
        /// </summary>
        public async Task CheckCache()
        {
            var cached = await GetCachedAsync<PlanSpendingResponseDataModel>();

            if (cached != null && SpendingSectionHelper.CheckIfAnyHasFeatureAvailable(cached))
            {
                //If we found Checking, or Savings with this feature enabled
                HasSpendingAccounts = true;

                // A null Categories makes the lifted comparison false, so missing categories and
                // an expiry in the past both fall to the empty state; for example, data that
                // expired at 10:00 is not shown at 10:05 even with categories present.
                if (cached.Categories?.Count() > 0 && cached.ExpiredDate > DateTime.Now)
                {
                    //Fill State
                    var spedingReponse = new PlanSpendingResponse
                    {
                        Categories = cached.Categories.Select(x => new ExpenseCategory
                        {
                            Amount = x.Amount,
                            Category = x.Category,
                            CategoryId = x.CategoryId,
                            CategoryType = x.CategoryType,
                            Hexcolour = x.Hexcolour,
                            Transactions = x.Transactions,

                        }).ToList(),

                        Request = new PlanSpendingRequestSummary
                        {
                            Month = cached.Request.Month,
                            Year = cached.Request.Year,
                        },

                        TotalAmount = cached.TotalAmount
                    };

                    ValidateState(spedingReponse);

                    LoadChart(spedingReponse);

                    LoadTransactionList(spedingReponse);

                    await HideShimmerAsync();

                    _firstLoad = false;
                }
                else
                {
                    EmptyState();
                    _firstLoad = false;

                    // The shimmer is hidden only after a 600 ms wait in this branch, unlike the
                    // fill and no-accounts branches.
                    await Task.Delay(600);
                    await HideShimmerAsync();
                }
            }
            else
            {
                EmptyState();

                // No cached data, or no account with the feature available, means the tile shows
                // the empty state with HasSpendingAccounts false.
                HasSpendingAccounts = false;

                await HideShimmerAsync();
            }

            await LoadApiDataAsync();

            LoadApiDataAsyncHasFinished = true;
        }

        /// <summary>
        /// Second pass over freshly fetched data, with the same branching as the parameterless
        /// overload except that the shimmer is hidden only in the expired or empty branch. An
        /// argument that is not a PlanSpendingResponseDataModel becomes null through the as cast
        /// and leads to the empty state.
        /// </summary>
        public async Task CheckCache<Q>(Q cachedDataModel)
        {
            var cached = cachedDataModel as PlanSpendingResponseDataModel;

            if (cached != null && SpendingSectionHelper.CheckIfAnyHasFeatureAvailable(cached))
            {
                //If we found Checking, or Savings with this feature enabled
                HasSpendingAccounts = true;

                if (cached.Categories?.Count() > 0 && cached.ExpiredDate > DateTime.Now)
                {
                    //Fill State
                    var spedingReponse = new PlanSpendingResponse
                    {
                        Categories = cached.Categories.Select(x => new ExpenseCategory
                        {
                            Amount = x.Amount,
                            Category = x.Category,
                            CategoryId = x.CategoryId,
                            CategoryType = x.CategoryType,
                            Hexcolour = x.Hexcolour,
                            Transactions = x.Transactions,

                        }).ToList(),

                        Request = new PlanSpendingRequestSummary
                        {
                            Month = cached.Request.Month,
                            Year = cached.Request.Year,
                        },

                        TotalAmount = cached.TotalAmount
                    };

                    ValidateState(spedingReponse);

                    LoadChart(spedingReponse);

                    LoadTransactionList(spedingReponse);

                    _firstLoad = false;
                }
                else
                {
                    EmptyState();
                    _firstLoad = false;

                    await Task.Delay(600);
                    await HideShimmerAsync();
                }
            }
            else
            {
                EmptyState();

                HasSpendingAccounts = false;
            }

            LoadApiDataAsyncHasFinished = true;
        }

        public async Task LoadApiDataAsync(CancellationToken cancellationToken = default)
        {
            // Only an OK status goes on to CheckCache<Q>; any other status leaves whatever state
            // the cache pass produced.
            var response = await _planSpendingApiHandler.GetPlanSpendingAsync(null, true);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The API model is wrapped as a cache data model so it passes through the same
                // feature and expiry checks as stored data.
                var cachedDataModel = ApiCacheService.WrapData<PlanSpendingResponseDataModel>(response.Model);

                await CheckCache(cachedDataModel);
            }
        }

        #region Utils

        /// <summary>
        /// Runs on a background task and does not go through ValidateState, so CurrentMonth,
        /// CurrentYear and MonthToDateTotalAmount keep their previous values; only the lists and
        /// the fill or empty choice change.
        /// </summary>
        public void DrawDoughNutChart(List<string> allAccounts, PfmSpendingTransactionsResponse pfmSpendingTransactionsResponse)
        {
            Task.Factory.StartNew(async () =>
            {
                var spedingReponse = new PlanSpendingResponse
                {
                    Categories = pfmSpendingTransactionsResponse.ExpenseCategory,

                    Request = new PlanSpendingRequestSummary
                    {
                        Month = pfmSpendingTransactionsResponse.Request.Month,
                        Year = pfmSpendingTransactionsResponse.Request.Year,
                    },

                    TotalAmount = pfmSpendingTransactionsResponse.TotalAmount
                };

                LoadChart(spedingReponse);

                LoadTransactionList(spedingReponse);
            });
        }

        #endregion

        #region Support

        /// <summary>
        /// Fills the summary labels: CurrentMonth from a date computed off the request month,
        /// CurrentYear from the request year, and MonthToDateTotalAmount from
        /// PlanSpendingToCurrencyConverter using the current culture.
        /// </summary>
        private void MapToSummary(PlanSpendingResponse planSpendingResponse)
        {
            var sr = planSpendingResponse;
            DateTime date = DateTime.Now;
            date = date.AddMonths(-sr.Request.Month);
            CurrentMonth = date.ToString("MMMM");

            CurrentYear = sr.Request.Year.ToString();
            var convert = ValueConvertersLocator.Get<PlanSpendingToCurrencyConverter>();
            MonthToDateTotalAmount = (string)convert.Convert(sr.TotalAmount, typeof(string), null, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// When called off the main thread, it re-enters itself on the main thread and blocks until
        /// that call completes, so the collection clears and property changes happen on the UI
        /// thread.
        /// </summary>
        public void EmptyState()
        {
            if (!MainThread.IsMainThread)
            {
                MainThread.InvokeOnMainThreadAsync(() => EmptyState()).Wait();
                return;
            }
            // Guard: once the empty state is shown, later calls leave the lists and labels
            // untouched.
            if (_emptyStateVisibility == false)
            {
                // Cleared through the backing fields, so the existing collection instances are
                // emptied and no property change for the list properties is raised.
                _spendingTopTransactionList.Clear();
                _spendingDoughNutTransactionList.Clear();

                CurrentMonth = string.Empty;
                CurrentYear = string.Empty;
                MonthToDateTotalAmount = string.Empty;

                FillStateVisibility = false;
                EmptyStateVisibility = true;
            }
        }

        public void FillState()
        {
            // Guard: a second call while already filled does nothing.
            if (_fillStateVisibility == false)
            {
                EmptyStateVisibility = false;
                FillStateVisibility = true;
            }
        }

        /// <summary>
        /// Non-null, non-empty categories select the fill state and fill the summary labels;
        /// anything else selects the empty state.
        /// </summary>
        public void ValidateState(PlanSpendingResponse planSpendingResponse)
        {
            if (planSpendingResponse.Categories != null && planSpendingResponse.Categories.Any())
            {
                FillState();
                MapToSummary(planSpendingResponse);
            }
            else
            {
                EmptyState();
            }
        }

        /// <summary>
        /// Builds a DoughnutSeries that binds the category colour to X and the amount to Y, only
        /// when at least one category exists.
        /// </summary>
        public void LoadChart(PlanSpendingResponse planSpendingResponse)
        {
            if (planSpendingResponse.Categories != null && planSpendingResponse.Categories.Any())
            {
                var doughnutSeries = new DoughnutSeries
                {
                    ItemsSource = planSpendingResponse.Categories,
                    XBindingPath = nameof(ExpenseCategory.Hexcolour),
                    YBindingPath = nameof(ExpenseCategory.Amount),
                    ExplodeAll = true
                };
            }
        }

        private void LoadTransactionList(PlanSpendingResponse pfmSpendingTransactionsResponse)
        {
            if (pfmSpendingTransactionsResponse.Categories != null && pfmSpendingTransactionsResponse.Categories.Any())
            {
                // Categories are ranked by amount, highest first; for amounts 50, 200 and 120 the
                // list order is 200, 120, 50.
                var topTransaction = pfmSpendingTransactionsResponse.Categories.OrderByDescending(x => x.Amount).Select(x =>

                    new SpendingDetailModel
                    {
                        Amount = x.Amount,
                        Category = x.Category.RemoveAmberNavs().ToLower().UpperCaseFirst(),
                        Color = (string)TileColorsConstants.SpendingColors.HexColorToSolidColorBrush(x.ExpanseCategoryType()),
                    }).ToList();

                // Both properties get new collections built from the same ranked list, so each
                // assignment raises a property change and both views show the same items in the
                // same order.
                SpendingTopTransactionList = new ObservableCollection<SpendingDetailModel>(topTransaction);
                SpendingDoughNutTransactionList = new ObservableCollection<SpendingDetailModel>(topTransaction);
                FillState();
            }
            else
            {
                // No categories means the empty state, which also clears both lists if the tile
                // was not already empty.
                EmptyState();
            }
        }

        #endregion
    }
}
