/*
 * Builds an installment loan tile from the explore credit summary. The fresh task fetches the
 * summary, and the cache task accepts a cached model only when it is a
 * UdbExploreCreditSummaryResponse; both hand it to FillView. FillView counts and totals the open
 * installments, adds one item per open installment and sets ShowEmptyState when none are open. It
 * needs a non-null response with Installements present and, when any are open,
 * CreditSummary.TotalCreditLimits and TotalBalances too, since they are dereferenced directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.CreditScores.Enums;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed class InstallmentLoanTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region Private Properties

        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        private readonly INavigationService _navigationService;
        private readonly ILayoutManager _layoutManager;

        private string _title;
        private string _totalOutstandingBalance;

        private bool _showEmptyState;

        #endregion

        #region Public Properties

        public ILayoutManager LayoutManager { get; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        public bool ShowEmptyState
        {
            get => _showEmptyState;
            set => SetProperty(ref _showEmptyState, value);
        }

        public ObservableCollection<InstallmentLoanAccountItem> SummaryItems { get; set; }

        public string TotalOutstandingBalance
        {
            get => _totalOutstandingBalance;
            set => SetProperty(ref _totalOutstandingBalance, value);
        }

        #endregion

        #region Public Functionalities

        public InstallmentLoanTileViewModel(ILayoutManager layoutManager,
            ICreditScoreApiHandler creditScoreApiHandler,
            INavigationService navigationService)
        {
            _layoutManager = layoutManager;
            _creditScoreApiHandler = creditScoreApiHandler;
            _navigationService = navigationService;
        }

        public sealed override void Init()
        {
            async Task CachedDataTask<Q>(Q cachedModel)
            {
                if (cachedModel is UdbExploreCreditSummaryResponse cachedSummary)
                {
                    InitCommand();
                    FillView(cachedSummary);
                }
            }

            // Unlike the cache path, the fetched result goes to FillView without a type or null
            // check.
            async Task FreshDataTask(CancellationToken cancellationToken)
            {
                var summaryResponse = await _creditScoreApiHandler.GetExploreCreditSummary();

                InitCommand();
                FillView(summaryResponse);
            }

            DisplayData(FreshDataTask, CachedDataTask);
        }

        private void InitCommand()
        {

        }

        private void FillView(UdbExploreCreditSummaryResponse summaryResponse)
        {
            // An installment is open when its Status equals "open" in any letter case; two open
            // loans give the title "InstallmentLoan (2)".
            Title = $"InstallmentLoan ({summaryResponse.Installements.Count(x => x.Status.ToLower().Equals("open"))})";

            // Null balances count as 0 before the sum is formatted as currency.
            TotalOutstandingBalance = summaryResponse.Installements.Where(x => x.Status.ToLower().Equals("open"))
                .Sum(x => x.CurrentBalance ?? 0).GetCurrencyFormat();

            // A new collection replaces the old one instead of being cleared, so the view only
            // sees it through the notification raised at the end.
            SummaryItems = new ObservableCollection<InstallmentLoanAccountItem>();

            foreach (var installment in summaryResponse.Installements.Where(x => x.Status.ToLower().Equals("open")))
            {
                // Every item gets the same two summary-level figures, the installment totals from
                // CreditSummary, rather than values from its own loan.
                SummaryItems.Add(new InstallmentLoanAccountItem(_navigationService)
                {
                    Title = installment.LenderName,
                    AccountNumber = installment.AccountNumber,

                    Summary = new Dictionary<string, string>
                    {
                        {"TotalCreditLimit", (summaryResponse.CreditSummary.TotalCreditLimits.InstallmentLoan ?? 0).GetCurrencyFormat()},
                        {nameof(TotalOutstandingBalance), (summaryResponse.CreditSummary.TotalBalances.InstallmentLoan ?? 0).GetCurrencyFormat()},
                    }
                });
            }

            // Checked after the loop, so it is true exactly when no installment is open.
            ShowEmptyState = SummaryItems.Count == 0;

            RaisePropertyChanged(() => TotalOutstandingBalance);
            RaisePropertyChanged(() => Title);
            // SummaryItems has a plain setter, so this is the only change notification for the
            // replaced collection.
            RaisePropertyChanged(() => SummaryItems);
        }

        #endregion
    }
}
