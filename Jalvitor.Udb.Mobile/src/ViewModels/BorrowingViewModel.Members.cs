using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The borrowing page's tiles as its view model makes them: the user's loans and credit cards (the accounts
    /// tile, each account on its tab), the borrowing chart and the transactions, and the transactions' filters
    /// (the borrowing accounts over the time period picked).
    /// </summary>
    public sealed partial class BorrowingViewModel
    {
        private Color _filterBackgroundColor;
        private List<object> _tiles = new List<object>();

        /// <summary>The height of the banner shown over the page (none is shown: 0); the page sets its header's margin by it.</summary>
        public double HeightOfBannerAreaOnScreen { get; set; }

        /// <summary>The user's loans and credit cards, each a row of its tab.</summary>
        public BorrowingUberTileViewModel BorrowingUberTileViewModelList { get; private set; }

        /// <summary>The tiles the page shows, as its layout holds them.</summary>
        public List<object> Tiles { get => _tiles; private set => SetProperty(ref _tiles, value); }

        /// <summary>
        /// Reads the user's loans and credit cards the first time (a loan is on the loans' tab, a card on the
        /// credit tab) and lays out their tile, then the chart and the transactions of the tab given.
        /// </summary>
        private async Task InitializeViewModels(BorrowingTabOption tabOption = BorrowingTabOption.Loans)
        {
            if (BorrowingUberTileViewModelList == null)
            {
                BorrowAccountResponse accounts = (await AppContainer.Instance.Resolve<IUdbAccountService>().GetAllAccounts(new AllAccountRequest { IncludeBorrow = true, IncludeCreditCard = true }, default))?.BorrowAccounts;
                BorrowingUberTileViewModelList = new BorrowingUberTileViewModel
                {
                    BorrowingAccountTileViewModelList = (accounts?.Internal ?? Enumerable.Empty<BorrowAccount>()).Select(loan => new BorrowingAccountTileViewModel(loan, BorrowingTabOption.Loans))
                        .Concat((accounts?.CreditCard ?? Enumerable.Empty<BorrowAccount>()).Select(card => new BorrowingAccountTileViewModel(card, BorrowingTabOption.Credit)))
                        .ToList()
                };
            }

            // A layout cleared again (the page's query applied again as the page shows again after its filter,
            // its refresh) lays out the accounts, and the chart and the transactions made before, once more.
            if (!_layoutManager.GridViewModels.Any())
                InitBorrowingAccountTileViewModel(tabOption);
            InitBorrowingLineChartViewModel(tabOption);
            InitBorrowingTransactionViewModel(tabOption);
            foreach (object tile in new object[] { _borrowingLineChartTileViewModel, _borrowingTransactionViewModel }.Where(tile => !_layoutManager.GridViewModels.Contains(tile)))
                _layoutManager.OnCreateSingleGridView(tile);
            SubscribeEvents();
            Tiles = _layoutManager.GridViewModels.ToList();
        }

        /// <summary>The page's own data as it shows again or is refreshed: the transactions of its filters.</summary>
        Task ILayoutManagerSupport.LoadPageData() => _borrowingTransactionViewModel?.LoadApiDataAsync(BuildFilters()) ?? Task.CompletedTask;

        /// <summary>
        /// The transactions' filters: the borrowing accounts' transactions, newest first, over the time period
        /// given (this month's by default).
        /// </summary>
        private PfmTransactionsFilters BuildFilters(TimePeriod timePeriod = TimePeriod.ThisMonth)
        {
            DateTime today = DateTime.Today;
            // The accounts of the entries ticked in the filter the user applied last (kept by the filter page: an
            // entry's own tick is the user's); none of the user's ticked: all of them.
            string applied = AppContainer.Instance.Resolve<ILocalStorageManager>().Get<string>(nameof(BorrowingFilterModel));
            List<int> ticked = (applied == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<BorrowingFilterModel>>(applied))?
                .SelectMany(section => section.Accounts ?? new List<AccountWrapper>()).Where(entry => entry.IsChecked)
                .SelectMany(entry => entry.Accounts ?? new List<AccountInfoWrapper>()).Select(account => account.AccountId).ToList() ?? new List<int>();
            List<BorrowingAccountTileViewModel> tiles = BorrowingUberTileViewModelList?.BorrowingAccountTileViewModelList ?? new List<BorrowingAccountTileViewModel>();
            if (tiles.Any(tile => ticked.Contains(tile.Account.AccountId)))
                tiles = tiles.Where(tile => ticked.Contains(tile.Account.AccountId)).ToList();
            DateTime startDate = timePeriod switch
            {
                TimePeriod.LastMonth => new DateTime(today.Year, today.Month, 1).AddMonths(-1),
                _ => new DateTime(today.Year, today.Month, 1)
            };
            return new PfmTransactionsFilters
            {
                AccountIds = tiles.Select(tile => tile.Account.AccountNumber).ToList(),
                StartDate = startDate,
                EndDate = timePeriod == TimePeriod.LastMonth ? new DateTime(today.Year, today.Month, 1).AddTicks(-1) : today.AddDays(1).AddTicks(-1),
                DescendingOrder = true
            };
        }
    }
}
