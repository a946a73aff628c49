/*
 * Lists the orders of a self-directed trading account and filters them by search text. Navigation
 * passes the account as JSON, and ApplyQueryAttributes reads it and starts GetOrders without
 * awaiting. Typing into SearchText, or running SearchCommand, rebuilds FilteredOrders from _orders
 * through SearchHelper.Search. The stored account is also what the stock search page and the order
 * details helper receive, so both commands act on whichever account was last applied.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Integration.Core.v2.SearchParameters.JalvitorClearing;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Common;
using Newtonsoft.Json;
using static Jalvitor.Udb.Mobile.Utils.Logger.LogData;
using ICommand = System.Windows.Input.ICommand;
using IInvestmentItemDetailsHelper = Jalvitor.Udb.Mobile.Core.Interfaces.General.IInvestmentItemDetailsHelper;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class InvestOrdersViewModel : BaseViewModel, IQueryAttributable
    {

        #region Private Properties
        private string _searchText;
        private string _accountNumber;
        private string _symbol;
        private ObservableCollection<Order> _orders;
        private ObservableCollection<InvestActivityItem> _filteredOrders;

        private SelfDirectedTradingAccount _account;

        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly IErrorService _errorService;
        private readonly IInvestmentItemDetailsHelper _investmentItemDetailsHelper;
        #endregion

        #region Public Properties

        public ObservableCollection<InvestActivityItem> FilteredOrders
        {
            get => _filteredOrders;
            set
            {
                _filteredOrders = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Setting the text runs the search at once, so every change of text refilters; no change
        /// notification is raised for SearchText itself.
        /// </summary>
        public string SearchText
        {
            get => _searchText;
            set
            {
                _searchText = value;
                SearchAction();
            }
        }

        #endregion

        #region Commands

        public ICommand SearchCommand { set; get; }

        public ICommand GoToSearchStocksCommand { set; get; }

        public ICommand OnGoToDetailsCommand { set; get; }

        #endregion

        #region Constructor

        public InvestOrdersViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            IOrbisServiceApiHandler orbisServiceApiHandler,
            INavigationService navigationService,
            IErrorService errorService,
            IInvestmentItemDetailsHelper investmentItemDetailsHelper,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _orbisServiceApiHandler = orbisServiceApiHandler;
            _navigationService = navigationService;
            _errorService = errorService;
            _investmentItemDetailsHelper = investmentItemDetailsHelper;
            // The maintenance service is not kept in a field: it is used only here, once for each
            // view model created.
            nightlyMaintenanceService.StartSessionAction();
        }

        #endregion

        /// <summary>
        /// Overrides the base with an empty body and no base call, so any base Initialize work is
        /// skipped for this page.
        /// </summary>
        public sealed override void Initialize()
        {
            
        }

        public sealed override void InitializeCommands()
        {
            // The same filtering runs from this command and from the SearchText setter, and both
            // use the current text.
            SearchCommand = new Command(SearchAction);
            // The stock search, in the account the orders are of.
            GoToSearchStocksCommand = new Command(async () => await _navigationService.GoTo<SearchStocksViewModel>(new Dictionary<string, object>
            {
                [Constants.Navigation.Parameters.SELF_DIRECTED_TRADING_ACCOUNT] = _account
            }));
            // An order's row opens its details.
            OnGoToDetailsCommand = new Command<InvestActivityItem>(async item => await _investmentItemDetailsHelper.Account(_account).GoToDetailsAsync(item));
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Without a query the account is not set and no orders are requested; only a warning
            // is logged.
            if (query is null)
            {
                LogWarning("Query is null", GetType().Name, $"Navigated user to {GetType().Name}");
                return;

            }

            foreach (var item in query)
            {
                // Only the InvestmentAccount key is read, compared case-sensitively, and other
                // keys are ignored.
                if (item.Key.Equals("InvestmentAccount"))
                    _account = JsonConvert.DeserializeObject<SelfDirectedTradingAccount>(item.Value);
            }
            // Fetching is started but not awaited, so this method returns before the orders
            // arrive.
            _ = GetOrders();
        }


        private void SearchAction()
        {
            // A new collection is built from the search result over _orders on every call, so
            // typing two letters gives two searches and two replacement collections. The field is
            // set directly, which is why the change is raised here by name.
            _filteredOrders = new ObservableCollection<InvestActivityItem>(SearchHelper.Search(_searchText, _orders));
            RaisePropertyChanged(nameof(FilteredOrders));
        }

    }
}
