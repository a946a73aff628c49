/*
 * Fills a credit summary tile by merging two API results. Init passes DisplayData a fresh-load
 * task and a cache task. Each task sets _summaryResponse, awaits GetCreditTradeLineSummary,
 * creates the footer command and then calls SetTradeLinesValues. That method rewrites the stored
 * CreditSummary's account counts, monthly payment, credit limit and available-credit percent from
 * the trade lines, so _summaryResponse must be assigned before it runs. Only the fresh task sets
 * ShowEmptyState: true when the response or its CreditSummary is null, otherwise only when the
 * recomputed and returned totals are all zero or null.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.CreditScores.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class CreditSummaryTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region Private Properties

        private readonly ILayoutManager _layoutManager;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        private readonly INavigationService _navigationService;

        /// <summary>
        /// Shared by both load paths and by SetTradeLinesValues; it holds whichever summary was
        /// loaded last, with its CreditSummary figures replaced by the trade-line results.
        /// </summary>
        private UdbExploreCreditSummaryResponse _summaryResponse;

        private string _footerText;
        private string _timeStamp;

        #endregion

        #region Public Properties

        public ILayoutManager LayoutManager => _layoutManager;

        public string FooterText
        {
            get => _footerText;
            set => SetProperty(ref _footerText, value);
        }

        public ObservableCollection<SummaryItem> SummaryItems { get; set; }

        public string TimeStamp
        {
            get => _timeStamp;
            set => SetProperty(ref _timeStamp, value);
        }

        public ICommand FooterCommand { get; set; }

        #endregion

        #region Public Functionalities

        public CreditSummaryTileViewModel(ILayoutManager layoutManager,
            ICreditScoreApiHandler creditScoreApiHandler,
            INavigationService navigationService)
        {
            _layoutManager = layoutManager;
            _creditScoreApiHandler = creditScoreApiHandler;
            _navigationService = navigationService;
        }

        public sealed override void Init()
        {
            // Runs for cached data, and a model of any other type does nothing. Trade lines are
            // still awaited from the API handler on this path, and ShowEmptyState is not touched
            // here.
            async Task CachedDataTask<Q>(Q cachedModel)
            {
                if (cachedModel is UdbExploreCreditSummaryResponse cachedSummary)
                {
                    _summaryResponse = cachedSummary;

                    var tradeLinesResponse = await _creditScoreApiHandler.GetCreditTradeLineSummary();

                    InitCommand();
                    SetTradeLinesValues(tradeLinesResponse);
                }
            }

            async Task FreshDataTask(CancellationToken cancellationToken)
            {
                _summaryResponse = await _creditScoreApiHandler.GetExploreCreditSummary();

                // Returning here skips InitCommand and the trade-line request, so on an empty
                // response FooterCommand is left as it was.
                if (_summaryResponse?.CreditSummary == null)
                {
                    ShowEmptyState = true;
                    return;
                }

                var tradeLinesResponse = await _creditScoreApiHandler.GetCreditTradeLineSummary();

                InitCommand();
                SetTradeLinesValues(tradeLinesResponse);

                // Evaluated after SetTradeLinesValues, so AverageMonthlyPayment, TotalCreditLimit
                // and TotalAccounts are the trade-line results while the other fields are as
                // returned. TotalAccounts is always assigned there, so its null branch is never
                // taken and the test needs all five counts to be zero.
                ShowEmptyState = (_summaryResponse.CreditSummary.AverageMonthlyPayment == 0
                                 && (_summaryResponse.CreditSummary.TotalBalances == null
                                     || _summaryResponse.CreditSummary.TotalBalances.Total == 0)
                                 && _summaryResponse.CreditSummary.TotalCreditLimit == 0
                                 && _summaryResponse.CreditSummary.TotalCreditLimits == null
                                 && _summaryResponse.CreditSummary.OverallPaymentHistory == null
                                 && _summaryResponse.CreditSummary.LateAccountPayments == null
                                 && _summaryResponse.CreditSummary.AverageAmountOverdue == null
                                 && ((_summaryResponse.CreditSummary.TotalAccounts == null)
                                    || (_summaryResponse.CreditSummary.TotalAccounts.ClosedAccounts == 0
                                        && _summaryResponse.CreditSummary.TotalAccounts.Delinquent == 0
                                        && _summaryResponse.CreditSummary.TotalAccounts.NonDelinquent == 0
                                        && _summaryResponse.CreditSummary.TotalAccounts.OpenAccounts == 0
                                        && _summaryResponse.CreditSummary.TotalAccounts.Total == 0)
                                    )
                                 );
            }

            DisplayData(FreshDataTask, CachedDataTask);
        }

        private void InitCommand()
        {
            // FooterCommand is an auto-property with no notification of its own, so the change is
            // raised by hand for the binding to pick up the new command.
            FooterCommand = new Command(OnFooterCommand);
            OnPropertyChanged(nameof(FooterCommand));
        }

        private void SetTradeLinesValues(UdbCreditProfileTradeLinesResponse tradeLinesResponse)
        {
            var creditSummary = _summaryResponse.CreditSummary;

            // Only rollup entries classified AccountsByType are counted; when TradeLineRollup is
            // null each sum below falls back to 0. Entries with Total 3 and 4 give Total 7.
            var tradeLineRollup = tradeLinesResponse.TradeLineRollup?.Where(x => x.Type == UdbTradelineClassification.AccountsByType);

            creditSummary.TotalAccounts = new UdbCreditAccount
            {
                ClosedAccounts = tradeLineRollup?.Sum(x => x.ClosedAccounts) ?? 0,
                Delinquent = tradeLineRollup?.Sum(x => x.Delinquent) ?? 0,
                NonDelinquent = tradeLineRollup?.Sum(x => x.NonDelinquent) ?? 0,
                OpenAccounts = tradeLineRollup?.Sum(x => x.OpenAccounts) ?? 0,
                Total = tradeLineRollup?.Sum(x => x.Total) ?? 0,
            };

            // These are deferred LINQ queries, so each Sum or Any below re-runs the filter; a
            // status matches when it equals "open" in any letter case.
            var revolvingAccounts = tradeLinesResponse.RevolvingAccounts?.Where(x => x.Status.ToLower().Equals("open"));
            var installmentLoans = tradeLinesResponse.Loans?.Where(x => x.Status.ToLower().Equals("open"));

            #region Average Monthly Payment

            // Sums the non-negative monthly payments of open revolving accounts and open loans; if
            // either list is null the result is 0 even when the other has accounts. Payments of 50
            // and -10 plus a loan payment of 200 give 250.
            if (revolvingAccounts == null || installmentLoans == null)
                creditSummary.AverageMonthlyPayment = 0;
            else
                creditSummary.AverageMonthlyPayment = (revolvingAccounts.Where(revolvingAcct => revolvingAcct.MonthlyPayment >= 0).Sum(revolvingAcct => revolvingAcct.MonthlyPayment)
                    + installmentLoans.Where(loan => loan.MonthlyPayment >= 0).Sum(loan => loan.MonthlyPayment));

            #endregion

            #region Total Credit Limit

            // A revolving account with no Limit adds 0, and no open revolving accounts gives 0,
            // which also forces the percent below to 0.
            if (revolvingAccounts == null || !revolvingAccounts.Any())
                creditSummary.TotalCreditLimit = 0;
            else
                creditSummary.TotalCreditLimit = revolvingAccounts.Sum(revolvingAcct => revolvingAcct.Limit ?? 0);

            #endregion

            #region Overall Available Credit Percent

            // Loans use CurrentBalance and revolving accounts use Balance, each null counted as 0,
            // while a null list yields a null total. With a limit of 1000.00 and balances of
            // 200.00 and 50.00 the percent is 75; balances above the limit make it negative.
            var totalBalanceRevolvingAccounts = revolvingAccounts?.Sum(revolvingAcct => revolvingAcct.Balance ?? 0);
            var totalBalanceLoans = installmentLoans?.Sum(loan => loan.CurrentBalance ?? 0);

            // Zero when both balance lists are null or the credit limit is 0; a single missing list counts as a
            // balance of 0.
            if ((totalBalanceRevolvingAccounts == null && totalBalanceLoans == null) || _summaryResponse.CreditSummary.TotalCreditLimit == 0)
                creditSummary.OverallAvailableCreditPercent = 0;
            else
                creditSummary.OverallAvailableCreditPercent = Math.Round(((_summaryResponse.CreditSummary.TotalCreditLimit - ((totalBalanceRevolvingAccounts ?? 0) + (totalBalanceLoans ?? 0)))
                                                                 / _summaryResponse.CreditSummary.TotalCreditLimit) * 100, 0);

            #endregion
        }

        /// <summary>
        /// Because index is the constant 0, only the first SummaryItems entry gets an automation
        /// id, so the collection must hold at least one item; the tile itself receives the same id.
        /// </summary>
        private void AddSummaryListAutomationId()
        {
            const int index = 0;

            switch (index)
            {
                case 0:
                    SummaryItems[index].SetAutomationId(CreditSummaryTileAutomationConstants.GeneralInformationTilePrefix + CreditSummaryTileAutomationConstants.CreditSummaryName);
                    break;
            }

            SetAutomationId(CreditSummaryTileAutomationConstants.GeneralInformationTilePrefix + CreditSummaryTileAutomationConstants.CreditSummaryName);

            OnPropertyChanged(nameof(SummaryItems));
        }

        #endregion
    }
}
