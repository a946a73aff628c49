using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The borrowing page's transactions: made by the page with the app's services, loaded with the page's
    /// filters (the borrowing accounts' transactions through the PFM service), told to the page as the load ends.
    /// </summary>
    public sealed partial class BorrowingTransactionViewModel
    {
        private PfmTransactionsFilters _filters;

        public BorrowingTransactionViewModel()
        {
            _navigationService = AppContainer.Instance.Resolve<INavigationService>();
            _resourceManager = AppContainer.Instance.Resolve<IResourceManager>();
            _localCacheHelper = AppContainer.Instance.Resolve<ILocalCacheHelper>();
            Init();
        }

        /// <summary>Raised as a load ends, and as the list's time period changes (the sender is the period).</summary>
        public event EventHandler LoadApiDataAsyncHasFinished;
        public event EventHandler SelectedTimePeriod;

        public bool IsRightIconEnabled { get; set; }

        public TransactionReturnParameters ReturnParameters { get; set; }

        /// <summary>The kind of transactions the list is filtered to.</summary>
        public PfmTransactionType TransactionFilter { get; set; }

        /// <summary>The transactions loaded (the list shown holds the same ones).</summary>
        public new List<PfmTransactionWrapper> Transactions
        {
            get => TransactionReference;
            set
            {
                TransactionReference = value;
                base.Transactions = new ObservableRangeCollection<PfmTransactionWrapper>(value ?? new List<PfmTransactionWrapper>());
            }
        }

        /// <summary>Loads the transactions of the filters given.</summary>
        public async Task LoadApiDataAsync(PfmTransactionsFilters filters)
        {
            _filters = filters;
            await LoadAsync();
        }

        /// <summary>Loads the transactions again, of the filters given (a new time period, all the accounts).</summary>
        public void RetrieveTransaction(PfmTransactionsFilters filters) => _ = LoadApiDataAsync(filters);
        public void RetrieveTransactionsAggregate(PfmTransactionsFilters filters) => _ = LoadApiDataAsync(filters);

        /// <summary>Loads the transactions of the filters kept; a failure shows the list's error.</summary>
        private async Task LoadAsync()
        {
            try
            {
                ShowError = false;
                PfmTransactionsResponse response = await AppContainer.Instance.Resolve<IUdbPfmService>().GetTransactions(_filters ?? new PfmTransactionsFilters(), default);
                Transactions = (response?.Transactions ?? Enumerable.Empty<PfmTransaction>())
                    // Each transaction as the list's row (the wrapper is the transaction with its shown forms).
                    .Select(transaction => Newtonsoft.Json.JsonConvert.DeserializeObject<PfmTransactionWrapper>(Newtonsoft.Json.JsonConvert.SerializeObject(transaction))).ToList();
                IsEmpty = Transactions.Count == 0;
            }
            catch (Exception exception)
            {
                ErrorMessage = exception.Message;
                ShowError = true;
            }
            finally
            {
                LoadApiDataAsyncHasFinished?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
