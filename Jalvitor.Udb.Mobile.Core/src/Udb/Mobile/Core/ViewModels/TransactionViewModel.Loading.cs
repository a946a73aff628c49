using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The transaction lists' shared load: the transactions read (each a title and its detail line),
    /// the cached reads they fall back on, the load that runs (cancelled when a newer one starts),
    /// whether the list is empty or failed, and the page of transactions shown.
    /// </summary>
    public partial class TransactionViewModel
    {
        private ObservableRangeCollection<TransactionInformationModel> _transactionInformations = new ObservableRangeCollection<TransactionInformationModel>();
        private bool _isEmpty;
        private bool _showError;
        private string _errorMessage;

        /// <summary>The form a list that takes its services from the app's container is made with.</summary>
        public TransactionViewModel()
        {
        }

        /// <summary>The transactions shown.</summary>
        public ObservableRangeCollection<TransactionInformationModel> TransactionInformations { get => _transactionInformations; set => SetProperty(ref _transactionInformations, value); }

        public bool IsEmpty { get => _isEmpty; set => SetProperty(ref _isEmpty, value); }

        public bool ShowError { get => _showError; set => SetProperty(ref _showError, value); }

        public string ErrorMessage { get => _errorMessage; set => SetProperty(ref _errorMessage, value); }

        /// <summary>Whether a new transaction is still marked unseen.</summary>
        public bool IsUnseen { get; set; } = true;

        /// <summary>How often (seconds) the list is read again.</summary>
        protected int RefreshInterval { get; set; }

        /// <summary>The load that runs.</summary>
        protected CancellationTokenSource CancellationTokenSource { get; set; }

        /// <summary>The last day the list reads to (today when none is set).</summary>
        public DateTime? DateTimeTo { get; set; }

        /// <summary>The cache keys of the latest read and of the one before.</summary>
        protected string DataModelKeyTo => GetType().Name + nameof(DataModelKeyTo);
        protected string DataModelKeyFrom => GetType().Name + nameof(DataModelKeyFrom);

        protected bool EnableNetworthLocalCaching { get; set; } = true;

        /// <summary>The pages of transactions read so far, and whether the user dismissed the new-transaction note.</summary>
        protected int ViewableTransactions { get; set; }
        protected bool ManuallyDismissedNotification { get; set; }

        /// <summary>The transactions read (the list shows them).</summary>
        protected List<TransactionInformationModel> _PfmTransactionModels = new List<TransactionInformationModel>();

        protected void CancelRunningTask() => CancellationTokenSource?.Cancel();

        protected void MarkNotificationAsSeen() => IsUnseen = false;

        /// <summary>
        /// Starts the read's collections afresh (a new read replaces the transactions shown); more of
        /// them (<paramref name="loadMore"/>) join those shown.
        /// </summary>
        protected void AssignCollections(bool loadMore = false, bool loadLatest = false)
        {
            if (!loadMore)
                _PfmTransactionModels = new List<TransactionInformationModel>();
        }

        /// <summary>Shows the transactions of the response; the listeners are told whether more may be read.</summary>
        protected void AssignTransactionInformations(PlanNetWorthResponse responseModel)
        {
            _PfmTransactionModels.AddRange(responseModel?.TransactionInformation ?? new List<TransactionInformationModel>());
            var transactions = new List<TransactionInformationModel>(_PfmTransactionModels);
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                TransactionInformations = new ObservableRangeCollection<TransactionInformationModel>(transactions);
                OnTransactionsCollectionChanged?.Invoke(this, transactions.Count >= TransactionPageSize);
            });
        }

        /// <summary>The cached reads: the one before (from) and the latest (to); an empty model where none is kept.</summary>
        protected async Task<(PlanNetWorthResponseDataModel, PlanNetWorthResponseDataModel)> LoadDataModelsAsync(bool isRefresh = false, NetworthInterval dateTimeInterval = NetworthInterval.Daily)
        {
            var localCacheHelper = AppContainer.Instance.Resolve<ILocalCacheHelper>();
            return (await localCacheHelper.GetPlanNetWorthResponseDataModelAsync(DataModelKeyFrom), await localCacheHelper.GetPlanNetWorthResponseDataModelAsync(DataModelKeyTo));
        }

        /// <summary>Sets the field and tells the bindings when the value changes.</summary>
        protected T RaiseAndSetIfChanged<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            SetProperty(ref field, value, propertyName);
            return value;
        }
    }
}
