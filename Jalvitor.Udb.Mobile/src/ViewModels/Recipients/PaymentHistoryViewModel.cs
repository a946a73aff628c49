/*
 * Shows a payee's payment history grouped into month sections. ApplyQueryAttributes reads the
 * "type" and "id" query values and stops unless the id parses to a positive number. It then loads
 * the history through the recipients API handler and keeps a copy in OriginalPaymentHistory.
 * GetPaymentHistoryById sorts the transactions newest first and groups them into
 * TransactionWrapper sections titled by month and year. An empty or missing result sets
 * ShowEmptyState. SearchAction matches every transaction in the copy against SearchText and
 * regroups the matches the same way, so the copy must exist before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    public sealed class PaymentHistoryViewModel : BaseViewModel, IQueryAttributable
    {
        #region private Fields

        /// <summary>
        /// Holds the "type" query value; the indexer throws if that key is absent.
        /// </summary>
        private string _name;
        private string _searchText;
        private bool _showEmptyState;

        /// <summary>
        /// The full loaded history, kept aside so each search filters all payments rather than the
        /// previous search's result.
        /// </summary>
        ObservableRangeCollection<TransactionWrapper> _originalPaymentHistory;
        ObservableRangeCollection<TransactionWrapper> _paymentHistory;
        
        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IRecipientsApiHandler _recipientsApiHandler;
        #endregion

        #region Public Properties
        public ObservableRangeCollection<TransactionWrapper> OriginalPaymentHistory
        {
            get => _originalPaymentHistory;
            set => SetProperty(ref _originalPaymentHistory, value);
        }
        
        public ObservableRangeCollection<TransactionWrapper> PaymentHistory
        {
            get => _paymentHistory;
            set => SetProperty(ref _paymentHistory, value);
        }
        
        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }
        
        public bool ShowEmptyState
        {
            get => _showEmptyState;
            set => SetProperty(ref _showEmptyState, value);
        }
        
        public ICommand OpenDetailCommand { get; set; }
        
        public ICommand SearchCommand { get ; set; }
        #endregion
    
        #region Constructor
        
        public PaymentHistoryViewModel(INavigationService navigationService, ILayoutManagerDetails layoutManagerDetails, IRecipientsApiHandler recipientsApiHandler, INightlyMaintenanceService nightlyMaintenanceService) : base(nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _recipientsApiHandler = recipientsApiHandler;
           
        }

        #endregion

        #region Life Cycle

        public override void InitializeCommands()
        {
            // A payment's row opens its details.
            OpenDetailCommand = new AsyncCommand<PaymentHistory>(payment => new RecipientsNavigationService(_navigationService).NavigateToPaymentDetail(payment));
        }
            
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            _name = query["type"];
            var id = query["id"];
            // A failed parse leaves payeeId at 0, so ids that are not numbers stop at the check
            // below, as zero and negative ids do.
            long.TryParse(id, out long payeeId);

            if (payeeId < 1) return;

            await GetPaymentHistoryById(payeeId);

            // Copied into a separate collection, so clearing PaymentHistory at the start of a
            // search leaves this base list intact.
            if (PaymentHistory != null)
                OriginalPaymentHistory = new ObservableRangeCollection<TransactionWrapper>(PaymentHistory);
            
            // The busy flag is cleared only on this path; the early return for a bad id leaves it
            // unchanged.
            IsBusy = false;

        }

        #endregion

        #region Methods
        private void SearchAction()
        {
            // Cleared first, so a null SearchText leaves the list empty. PaymentHistory must not
            // be null here.
            PaymentHistory.Clear();

            if (SearchText != null)
            {
                // Each pass matches over every section of the copy and then sets PaymentHistory.
                // When the copy has no sections, nothing is set and the list stays cleared.
                foreach (var transaction in OriginalPaymentHistory)
                {
                    var originalPayments = OriginalPaymentHistory.ToList();
                    var matchingTransactions = new List<PaymentHistory>();
                    
                    foreach (TransactionWrapper p in originalPayments)
                    {
                        foreach (PaymentHistory itemPayment in p.Transactions)
                        {
                            // Each payment is matched through its ToString text, using the
                            // ContainsCaseInsensitive extension against SearchText.
                            if (itemPayment.ToString().ContainsCaseInsensitive(SearchText))
                            {
                                matchingTransactions.Add(itemPayment);
                            }
                        }
                    }
                    
                    // Sections come newest month first (each month where its newest payment
                    // falls); TransactionDate.Value throws if any date is null.
                    var results = from l in matchingTransactions
                    orderby l.TransactionDate.Value descending
                        group l by l.TransactionDate.Value.ToString("MMMM, yyyy") into grp
                        select new TransactionWrapper()
                        {
                            Title = grp.Key,
                            Transactions = grp
                        };
                    
                    // A new collection replaces the cleared one, so the view gets a single
                    // property change per pass.
                    PaymentHistory = new ObservableRangeCollection<TransactionWrapper>(results);
                 }
            }
        }
        
        async Task GetPaymentHistoryById(long payeeId)
        {
            // Repeats the caller's guard so the method can be called on its own; only a value of
            // exactly 0 returns here.
            if (payeeId == 0) return;
            
            var transactionResult = await _recipientsApiHandler.TryGetPaymentHistoryWhitPaging(payeeId);
            // A null list and an empty list both show the empty state. A non-empty list is used
            // only when Error is null; with an error, neither the list nor the empty state
            // changes.
            if (transactionResult.TransactionsDetails != null && transactionResult.TransactionsDetails.Count != 0)
            {
                if (transactionResult.Error == null)
                {
                    // Sorted in place, newest first, by comparing b to a, and then ordered again
                    // by the same date. Any transaction with a null date makes Value throw here.
                    transactionResult.TransactionsDetails.Sort((a, b) => b.TransactionDate.Value.CompareTo(a.TransactionDate));
                    var organizedPaymentData = from l in transactionResult.TransactionsDetails
                        orderby l.TransactionDate.Value descending
                        group l by l.TransactionDate.Value.ToString("MMMM, yyyy") into grp
                        select new TransactionWrapper()
                        {
                            // Titles use the current culture's full month name and the four-digit
                            // year, so all payments from one calendar month fall into one section.
                            Title = grp.Key,
                            Transactions = grp
                        };
                    PaymentHistory = new ObservableRangeCollection<TransactionWrapper>(organizedPaymentData);

                    return;
                }
            }
            else
            {
                ShowEmptyState = true;
            }
        }
        #endregion
    }
}
