/*
 * View model for a list of scheduled transfers on one self-directed trading account.
 * ApplyQueryAttributes deserializes the account from the navigation query and starts a background
 * load through the transfer API handler, wrapped by the base class's busy helper. The responses
 * are sorted by start date and wrapped as InvestActivityItem with a pending-day count. They are
 * then stored twice: ScheduledTransfers is what the view shows, and ScheduledTransfersSearch keeps
 * the full set that searches filter. The commands set in InitializeCommands pass _account along,
 * so they rely on the query having been applied first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Shiny.Jobs;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class ScheduledViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        #region Private Members

        private bool _isSearchResultsListVisible;
        private bool _isNoResultsLabelVisible;

        private string _searchText;

        private ObservableCollection<InvestActivityItem> _scheduledTransfers;
        /// <summary>
        /// Unfiltered copy of the last loaded list; searches always filter this, never the shown
        /// ScheduledTransfers.
        /// </summary>
        private List<InvestActivityItem> _scheduledTransfersSearch;

        /// <summary>
        /// Set only from the navigation query; it stays null until ApplyQueryAttributes finds the
        /// account key.
        /// </summary>
        private SelfDirectedTradingAccount _account;

        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly ITransferApiHandler _transferApiHandler;

        private ICommand _searchScheduledCommand;
        private readonly IInvestmentItemDetailsHelper _investmentItemDetailsHelper;
        private ICommand _goToMoveMoney;
        private readonly IErrorService _errorService;
        private ICommand _onGoToDetailsCommand;

        #endregion

        #region Public Properties

        public string SearchText
        {
            get => _searchText;
            set
            {
                _searchText = value;
                OnPropertyChanged();
            }
        }

        public bool IsSearchResultsListVisible
        {
            get => _isSearchResultsListVisible;
            set
            {
                _isSearchResultsListVisible = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<InvestActivityItem> ScheduledTransfers
        {
            get => _scheduledTransfers;
            set
            {
                _scheduledTransfers = value;
                OnPropertyChanged();
            }
        }

        public List<InvestActivityItem> ScheduledTransfersSearch
        {
            get => _scheduledTransfersSearch;
            set
            {
                _scheduledTransfersSearch = value;
                OnPropertyChanged();
            }
        }

        public bool IsNoResultsLabelVisible
        {
            get => _isNoResultsLabelVisible;
            set
            {
                _isNoResultsLabelVisible = value;
                OnPropertyChanged();
            }
        }

        public ILayoutManagerDetails LayoutManagerDetails =>
            _layoutManagerDetails;

        public ICommand SearchScheduledCommand
        {
            get => _searchScheduledCommand;
            set
            {
                _searchScheduledCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand GoToMoveMoney
        {
            get => _goToMoveMoney;
            set
            {
                _goToMoveMoney = value;
                OnPropertyChanged();
            }
        }

        public ICommand OnGoToDetailsCommand
        {
            get => _onGoToDetailsCommand;
            set
            {
                _onGoToDetailsCommand = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructor

        public ScheduledViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            ITransferApiHandler transferApiHandler,
            INavigationService navigationService,
            IInvestmentItemDetailsHelper investmentItemDetailsHelper,
            IErrorService errorService)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _transferApiHandler = transferApiHandler;
            _navigationService = navigationService;
            _investmentItemDetailsHelper = investmentItemDetailsHelper;
            _errorService = errorService;
        }

        #endregion

        #region BaseViewModel Implementation

        public override sealed void Initialize()
        {
        }

        public override sealed void InitializeCommands()
        {
            SearchScheduledCommand = new Command(OnSearchScheduledCommand);
            // The transfer form, moving money into the account.
            GoToMoveMoney = new Command(async () => await _navigationService.NavigateToAsync<MoveMoney.NewTransferViewModel>(_account));
            // The command parameter is the tapped list entry; the details helper receives the
            // account together with the entry's underlying transfer response.
            OnGoToDetailsCommand = new Command(async (item) =>
            {
                try
                {
                    var scheduledItem = item as InvestActivityItem;

                    // The `as` casts yield null on a type mismatch rather than throwing, so a
                    // mismatched Source is passed on as a null Source.
                    var transfer = scheduledItem.Source as ScheduledDailyTransferResponse;

                    var request = new
                    {
                        Account = _account,
                        Source = transfer
                    };

                    await _investmentItemDetailsHelper.GoToDetailsAsync(request);

                }
                catch (Exception e)
                {
                    // Any failure, including a null item reaching `.Source`, is rewrapped as an
                    // HttpRequestException carrying the same message before the error service
                    // evaluates it.
                    _errorService.EvaluateError(new HttpRequestException(e.Message));
                }
            });
        }

        #endregion

        #region IQueryAttributable Implementation

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query == null)
                return;

            // Without this key nothing is loaded and _account keeps its previous value.
            if (query.TryGetValue(Constants.Navigation.Parameters.SELF_DIRECTED_TRADING_ACCOUNT, out var accountDetails))
            {
                _account = (SelfDirectedTradingAccount)_navigationService.DeserializeParameter(accountDetails);
                // The load runs fire-and-forget, so this method returns before the lists are
                // filled and the view updates when the properties change.
                Task.Run(async () => await LoadScheduledTransfersAsync(_account.NativeAttributes.AccountNumber));
            }
        }

        #endregion

        #region Private Methods

        private async Task LoadScheduledTransfersAsync(string accountNumber)
        {
            var scheduledTransfers = await ExecuteBusyWithAwaitAsync(_transferApiHandler, async (handler, poppup) =>
                 await handler.GetScheduledTransfersAsync(accountNumber));

            // Whatever the busy wrapper returns is handed on; a null result is ignored downstream.
            LoadScheduledTransfers(scheduledTransfers);
        }


        private void LoadScheduledTransfers(IEnumerable<ScheduledTransferResponse> scheduledTransfers)
        {
            // A null response leaves both lists exactly as they were.
            if (scheduledTransfers == null)
                return;

            // Ascending by StartDt, so the earliest-starting transfer appears first.
            var orderTransfers = scheduledTransfers?.OrderBy(x => x.StartDt);

            var transers = new List<InvestActivityItem>();

            foreach (var item in orderTransfers)
            {
                var activityItem = new InvestActivityItem(item);

                // The target day is the end date when one exists, otherwise the next occurrence.
                var daysofPending = (DateTime)(item.EndDate.HasValue ? item.EndDate : item.NextOccurrence);
                var now = DateTime.Now;
                // Adding the current time of day lines a midnight target up with now, so the
                // difference counts whole days. For example, a target two days ahead at midnight
                // gives exactly 2.0 days.
                daysofPending += now.TimeOfDay;

                var ts = daysofPending - now;
                if (ts.TotalDays >= 0)
                {
                    // The +1 counts today. A target of today gives 0 days and shows 1; two days
                    // ahead shows 3; 1.9 days truncates to 1 and shows 2. Past targets give a
                    // negative span and keep the default PendingDays.
                    activityItem.PendingDays = (int)ts.TotalDays + 1;
                }

                transers.Add(activityItem);
            }

            ScheduledTransfers = new ObservableCollection<InvestActivityItem>(transers);
            // A separate list copy, so later replacing ScheduledTransfers with search results does
            // not shrink the search source.
            ScheduledTransfersSearch = ScheduledTransfers.ToList();
        }

        private void OnSearchScheduledCommand()
        {
            // Searching before the first load completes does nothing.
            if (ScheduledTransfersSearch == null)
                return;

            // Clearing the text restores the full list and hides the no-results label.
            if (string.IsNullOrEmpty(SearchText))
            {
                IsSearchResultsListVisible = true;
                IsNoResultsLabelVisible = false;
                ScheduledTransfers = new ObservableCollection<InvestActivityItem>(ScheduledTransfersSearch);
                return;
            }

            // Case-insensitive substring match on the cleaned symbol; the query is deferred and
            // evaluated again by Any and by the collection constructor.
            var searchItems = ScheduledTransfersSearch.Where(w => w.Symbol.CleanString().ToLower().Contains(SearchText.ToLower()));

            if (searchItems.Any())
            {
                IsSearchResultsListVisible = true;
                IsNoResultsLabelVisible = false;

                ScheduledTransfers = new ObservableCollection<InvestActivityItem>(searchItems);
            }
            else
            {
                // On no match ScheduledTransfers keeps its previous contents; only the list is
                // hidden and the label shown.
                IsSearchResultsListVisible = false;
                IsNoResultsLabelVisible = true;
            }
        }

        #endregion
    }
}
