/*
 * Tile view model for loan collections. LoadAsync fetches the loan summary from the credit score
 * API handler, sets the title and raises the empty state when there are no loans. FillView then
 * turns each loan into a CollectionLoanItem row in a new SummaryItems collection and formats the
 * total delinquent amount as TotalOutstandingBalance. The loading indicator wraps the whole load.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Models.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class CollectionLoanTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region Fields

        ICreditScoreApiHandler _creditScoreApiHandler;
        INavigationService _navigationService;
        ILayoutManager _layoutManager;
        string _title;
        string _totalOutstandingBalance;
        bool _showEmptyState;

        ObservableCollection<CollectionLoanItem> _summaryItems;

        #endregion

        #region Properties

        public ILayoutManager LayoutManager { get => _layoutManager; }

        public string Title { get => _title; set => SetProperty(ref _title , value); }

        public bool ShowEmptyState { get => _showEmptyState; set => SetProperty(ref _showEmptyState, value); }

        public ObservableCollection<CollectionLoanItem> SummaryItems { get => _summaryItems; set => SetProperty(ref _summaryItems, value); }

        public string TotalOutstandingBalance { get => _totalOutstandingBalance; set => SetProperty(ref _totalOutstandingBalance, value); }
        
        #endregion

        #region Constructors

        /// <summary>
        /// All three dependencies are required. LayoutInit runs before the other two are checked
        /// and stored, so they are still unset during that call.
        /// </summary>
        public CollectionLoanTileViewModel(ILayoutManager layoutManager, ICreditScoreApiHandler creditScoreApiHandler, INavigationService navigationService)
        {
            _layoutManager = layoutManager ?? throw new ArgumentNullException(nameof(layoutManager));

            _layoutManager.LayoutInit(this);

            // The discard exists only to trigger the throw when the handler is null.
            _ = creditScoreApiHandler ?? throw new ArgumentNullException(nameof(creditScoreApiHandler));

            _creditScoreApiHandler = creditScoreApiHandler;
            _ = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _navigationService = navigationService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// InitCommand does nothing, so Init amounts to the base Init.
        /// </summary>
        public override sealed void Init()
        {
            InitCommand();
            base.Init();
        }

        void InitCommand()
        {
        }

        public async override Task LoadAsync(CancellationToken cancellationToken = default)
        {
            // The loading indicator is turned on before the cancellation check and turned off on
            // every exit, including an early cancel.
            ShowLoading(true);
            try
            {
                if (cancellationToken.IsCancellationRequested)
                    return;

                // The token is checked once, before the request, and is then passed to the handler
                // for the request itself.
                UdbExploreCreditSummaryResponse data = await _creditScoreApiHandler.GetAssetsProtectionLoanSummaryAsync(cancellationToken);

                // The title is set whenever the request returns without throwing, whether or not
                // there are loans.
                Title = "Loan Collections";


                // The empty state applies when the response is null, when it has no Loans list, or
                // when the list is empty.
                if (data == null || data?.Loans == null || data?.Loans.Count == 0)
                {
                    ShowEmptyState = true;

                    // With a null response, FillView returns at once. With an empty Loans list, it
                    // replaces SummaryItems with an empty collection and formats a total of zero.
                    FillView(data);

                    ShowLoading(false);

                    return;
                }

                FillView(data);

                ShowLoading(false);

                return;
            }
            finally
            {
                ShowLoading(false);
            }
        }

        private void FillView(UdbExploreCreditSummaryResponse summaryResponse)
        {
            // A null response or null Loans list leaves the previous SummaryItems and
            // TotalOutstandingBalance as they were.
            if (summaryResponse == null || summaryResponse.Loans == null)
                return;

            // A fresh collection is assigned first, raising one property change, and the rows are
            // then added to it one at a time.
            SummaryItems = new ObservableCollection<CollectionLoanItem>();

            // The running index sets IsFirst on index 0 and IsLast on index Count - 1, so a single
            // loan is both first and last.
            int cont = 0;

            foreach (var loan in summaryResponse.Loans)
            {
                SummaryItems.Add(new CollectionLoanItem()
                {
                    Date = (loan.DueDate ?? new DateTime() ).ToString("dd-MM-yyyy"),
                    AccountUnmasked = loan.AccountUnmasked,
                    ItemDescription = loan.LoanProductDesc,
                    Amount = Decimal.Parse((loan.DelinquentAmount ?? 0).ToString()),
                    StringAmount = Constants.FormatAmountToCurrencyDecimal(loan.DelinquentAmount ?? 0, _settings.CurrentCultureInfo),
                    IsFirst = (cont == 0),
                    IsLast = (cont == summaryResponse.Loans.Count - 1)
                });
                cont++;
            }

            // Summing nullable amounts skips nulls. For example, delinquent amounts 100, null and
            // 50 give rows of 100, 0 and 50 and a total of 150.
            var TotalOutstanding = summaryResponse.Loans.Sum(x => x.DelinquentAmount);

            TotalOutstandingBalance = Constants.FormatAmountToCurrencyDecimal(TotalOutstanding ?? 0, _settings.CurrentCultureInfo);
        }
        #endregion
        
    }
}
