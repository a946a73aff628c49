/*
 * Declares the state that a Xamarin.Forms view model exposes for a list of PFM transaction
 * wrappers: an observable collection, two further wrapper lists, two investment transaction lists,
 * search text, several visibility and busy flags, and six command properties. The class is
 * partial, derives from UberTileBaseViewModel and meets ILayoutManagerSupport through its
 * LayoutManager property. Transactions uses the Xamarin Community Toolkit
 * ObservableRangeCollection, which can add a range of items and raise one collection-changed
 * notification for the whole range rather than one per item.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reactive.Linq;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.Transactions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class TransactionViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region Events
        /// <summary>
        /// Subscribers receive a single bool argument with each raise, so any meaning beyond true
        /// or false has to be agreed between the raiser and the handler.
        /// </summary>
        public event EventHandler<bool> OnTransactionsCollectionChanged;
        #endregion
        #region Backing fields
        private readonly INavigationService _navigationService;
        private readonly ILayoutManager _layoutManager;
        private readonly IResourceManager _resourceManager;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IPlanApiHandler _planApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IMainThreadService _mainThreadService;
        private readonly ILocalCacheHelper _localCacheHelper;
        private ObservableRangeCollection<PfmTransactionWrapper> _transactions;
        private bool _emptyTransactions;
        private bool _searchCrossIconIsVisible;
        private bool _searchMagnifyingGlassIconIsVisible;
        private bool _isFiltered;
        private bool _canLoadMoreData;
        private bool _isBusy;
        private bool _iconTooltipIsVisible;
        private string _searchText;
        private List<string> _accountIds;
        private int _transactionSelectedTimePeriodCount;

        private ICommand _searchTransactionsCommand;
        private ICommand _transactionSelectedCommand;
        private ICommand _clearTransactionsSeachTextCommand;
        private ICommand _transactionSelectedTimePeriodCommand;
        private ICommand _tooltipTappedCommand;
        private ICommand _loadMoreTransactionsCommand;
        #endregion

        private List<PfmTransactionWrapper> _transactionReference;

        private List<PfmTransactionWrapper> _transactionFilteredReference;
        private List<UdbMpInvestTransaction> _mpInvestTransactions;
        private List<UdbInvestTransaction> _investTransactions;

        /// <summary>
        /// This is a public mutable field rather than a property, so changing it raises no
        /// property-change notification and cannot be the target of a binding that listens for
        /// changes; it starts at 100 for every new instance.
        /// </summary>
        public int TransactionPageSize = 100;

        #region Constructor
        public TransactionViewModel(INavigationService navigationService,
                                    ILayoutManager layoutManager,
                                    IResourceManager resourceManager,
                                    ILocalStorageManager localStorageManager,
                                    IPlanApiHandler planApiHandler,
                                    ILocalStorageKeyHandler localStorageKeyHandler,
                                    IMainThreadService mainThreadService,
                                    ILocalCacheHelper localCacheHelper)
        {
        }
        #endregion

        #region Public properties
        /// <summary>
        /// This is a get-only auto-property, so it can only be assigned inside the constructor and
        /// stays fixed for the life of the instance.
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        public ICommand SearchTransactionsCommand { set; get; }

        public ICommand TransactionSelectedCommand { set; get; }

        public ICommand ClearTransactionsSeachTextCommand { set; get; }

        public ICommand TransactionSelectedTimePeriodCommand { set; get; }

        public ICommand TooltipTappedCommand { set; get; }

        public ICommand LoadMoreTransactionsCommand { set; get; }

        public ObservableRangeCollection<PfmTransactionWrapper> Transactions
        {
            set;
            get;
        }

        public List<PfmTransactionWrapper> TransactionReference
        {
            set;
            get;
        }

        public List<PfmTransactionWrapper> TransactionFilteredReference
        {
            set;
            get;
        }

        public List<UdbMpInvestTransaction> MpInvestTransactions
        {
            set;
            get;
        }

        public List<UdbInvestTransaction> InvestTransactions
        {
            set;
            get;
        }

        public bool EmptyTransactions
        {
            set;
            get;
        }

        public string SearchText
        {
            set;
            get;
        }

        public bool SearchCrossIconIsVisible
        {
            set;
            get;
        }

        public bool SearchMagnifyingGlassIconIsVisible
        {
            set;
            get;
        }

        /// <summary>
        /// There is no setter, so as an auto-property this value can only be given inside the
        /// constructor and cannot be changed afterwards.
        /// </summary>
        public string TransactionsSearchCountText
        {
            get;
        }

        public bool IsFiltered
        {
            set;
            get;
        }

        public bool IsBusy
        {
            set;
            get;
        }

        public bool IconTooltipIsVisible
        {
            set;
            get;
        }
        #endregion

        #region Private helpers
        private void ShowHideLoadMoreTransacitons()
        {
        }

        private void SearchTransactionsAsync()
        {
        }

        private void ClearSearchTransactionsText()
        {
        }
        #endregion

        #region Public helpers
        public void ClearStatusSearchingInput()
        {
        }
        #endregion
    }
}
