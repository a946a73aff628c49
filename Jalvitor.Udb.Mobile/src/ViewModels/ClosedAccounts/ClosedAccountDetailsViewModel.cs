/*
 * Backs the details screen of a closed account. Initialize stores the navigation parameters, notes
 * whether the product is one of the two elevated goals labels, and calls LoadInformation, which
 * picks a loading path from the closed account's product name. Checking and investment products
 * get an account details section, a transactions tile or a grouped investment activity list, and a
 * statements tile; goal products get a transactions tile and a goals list built from milestones;
 * any other product is filled through the layout manager. Each path starts unawaited Task.Run work
 * that writes the bound properties and then raises change notifications, some through the main
 * thread service, so Initialize returns before any data is in place. Commands for the view are
 * created on first read and navigate to other pages or fetch documents, and OnAppearing raises two
 * notifications on the first appearance only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Helper;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Models.Transactions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts
{
    public sealed partial class ClosedAccountDetailsViewModel : BaseViewModel, IViewModelExtended<ClosedAccountsParameters>
    {
        /// <summary>
        /// Becomes true at the end of the first OnAppearing, so the notifications raised there run
        /// only on the first appearance of the page.
        /// </summary>
        bool _isLoaded;
        /// <summary>
        /// These loading flags sit behind properties whose setters raise no change notification, so
        /// a bound view sees a new value only when a notification for that property is raised
        /// somewhere else.
        /// </summary>
        bool _isLoadingAccountDetailsSection;
        bool _isLoadingInvesmentTransactions;
        bool _isInvestmentAccount;
        /// <summary>
        /// Written by the statements task in LoadInformation and by the investment download
        /// command; both set it to true when a load fails.
        /// </summary>
        private bool _emptyStatementDocuments;
        /// <summary>
        /// The statements task replaces this list with a new one after building the tile, while the
        /// investment download command clears it and then appends to it through StatementModelList.
        /// </summary>
        private List<TradingStatementModel> _statementModelList;
        /// <summary>
        /// Set by Initialize before LoadInformation runs; every loading path and command reads
        /// ClosedAccount or Account from it, so none of them can run before Initialize.
        /// </summary>
        private ClosedAccountsParameters _closedAccountsParameters;
        /// <summary>
        /// The FillTransactionTile overloads assign this field directly and then raise the
        /// notification for TransactionsTile themselves, because the property setter does not.
        /// </summary>
        private BaseProductTileViewModel _transactionsTile;
        private StatementDocumentTileViewModel<DocumentV2> _statementsTileViewModel;
        /// <summary>
        /// Read once at the start of LoadInformation and handed to the statements tile built in
        /// FillStatementsAndDocuments, so a culture change later does not affect an already loaded
        /// tile.
        /// </summary>
        private CultureInfo _culture;
        
        /// <summary>
        /// Recreated on every investment load and filled from the closed transactions response
        /// before being grouped by day into InvestmentAccountTransactions.
        /// </summary>
        List<UdbMpInvestTransaction> transactionsInvest;
        /// <summary>
        /// Holds a copy of the milestone accounts built by LoadGoalsDetail, in the same order as
        /// the goals overview entry.
        /// </summary>
        ObservableCollection<ManagedPortfolioAccount> _goalsListAux;
        
        /// <summary>
        /// True only when the product name matches one of the two elevated goals labels; the goal
        /// branch of LoadInformation then skips the internal transactions request and shows an
        /// empty tile.
        /// </summary>
        private bool _isManagePortafolio;
        /// <summary>
        /// Milestone identifier from the parameters; the goals task sends it to the clearing
        /// service to fetch the milestones for the current customer.
        /// </summary>
        string _milestoneItemId;
        MilestonesDetail _milestonesDetail;
        

        public ClosedAccountsParameters ClosedAccountsParameters
        {
            get => _closedAccountsParameters;
            set => _closedAccountsParameters = value;
        }

        public bool IsManagePortafolio
        {
            get => _isManagePortafolio;
            set => _isManagePortafolio = value;
        }

        public bool EmptyStatementDocuments
        {
            get => _emptyStatementDocuments;
            set => _emptyStatementDocuments = value;
        }

        public BaseProductTileViewModel TransactionsTile
        {
            get => _transactionsTile;
            set => _transactionsTile = value;
        }

        public bool IsLoadingAccountDetailsSection
        {
            get => _isLoadingAccountDetailsSection;
            set => _isLoadingAccountDetailsSection = value;
        }
        /// <summary>
        /// Unlike most fields here, its property raises a change notification on every set, so
        /// writes from the background investment task reach the view without an extra notification.
        /// </summary>
        string _footerInvestmentText;

        public string FooterInvestmentText
        {
            get => _footerInvestmentText;
            set
            {
                _footerInvestmentText = value;
                OnPropertyChanged();
            }
        }

        public bool IsInvesmentAccount
        {
            get => _isInvestmentAccount;
            set => _isInvestmentAccount = value;
        }

        public bool IsLoadingInvesmentTransactions
        {
            get => _isLoadingInvesmentTransactions;
            set => _isLoadingInvesmentTransactions = value;
        }

        public StatementDocumentTileViewModel<DocumentV2> StatementsTileViewModel
        {
            get => _statementsTileViewModel;
            set => _statementsTileViewModel = value;
        }

        public List<TradingStatementModel> StatementModelList
        {
            get => _statementModelList;
            set => _statementModelList = value;
        }

        /// <summary>
        /// Flat list that mixes day header rows and transaction rows; it is replaced with a new
        /// instance at the start of each investment load and announced to the view only after it is
        /// filled.
        /// </summary>
        ObservableRangeCollection<InvestActivityItem> _investmentAccountTransactions;

        public ObservableRangeCollection<InvestActivityItem> InvestmentAccountTransactions
        {
            get => _investmentAccountTransactions;
            set => _investmentAccountTransactions = value;
        }

        /// <summary>
        /// Holds at most one overview entry, built by LoadGoalsDetail from the milestones of this
        /// account.
        /// </summary>
        ObservableCollection<MPAccountOverviewModel> _goalsList;

        public ObservableCollection<MPAccountOverviewModel> GoalsList
        {
            get => _goalsList;
            set => _goalsList = value;
        }

        readonly ILayoutManagerDetails _layoutManagerDetails;
        readonly INavigationService _navigationService;
        readonly ITransactionsApiHandler _transactionsApiHandler;
        readonly IAccountApiHandler _accountApiHandler;
        readonly IDocumentsApiHelper _documentsApiHelper;
        readonly IErrorService _errorService;
        readonly IInvestmentItemDetailsHelper _investmentItemDetailsHelper;
        readonly IClearingServiceApiHandler _clearingServiceApiHandler;
        readonly IMainThreadService _mainThreadService;
        readonly IInvestApiHandler _investApiHandler;
        readonly IPositionTypeHelper _positionTypeHelper;
        readonly IResourceManager _resourceManager;
        readonly IDocumentsHandler _documentsHandler;

        /// <summary>
        /// Only stores the injected dependencies; no data is requested until Initialize is called.
        /// </summary>
        public ClosedAccountDetailsViewModel(
            INightlyMaintenanceService nightlyMaintenanceService, 
            ILayoutManagerDetails layoutManagerDetails,
            INavigationService navigationService,
            ITransactionsApiHandler transactionsApiHandler,
            IAccountApiHandler accountApiHandler,
            IDocumentsApiHelper documentsApiHelper,
            IErrorService errorService,
            IInvestmentItemDetailsHelper investmentItemDetailsHelper,
            IClearingServiceApiHandler clearingServiceApiHandler,
            IMainThreadService mainThreadService,
            IInvestApiHandler investApiHandler,
            IPositionTypeHelper positionTypeHelper,
            IResourceManager resourceManager,
            IDocumentsHandler documentsHandler)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _navigationService = navigationService;
            _transactionsApiHandler = transactionsApiHandler;
            _accountApiHandler = accountApiHandler;
            _documentsApiHelper = documentsApiHelper;
            _errorService = errorService;
            _investmentItemDetailsHelper = investmentItemDetailsHelper;
            _clearingServiceApiHandler = clearingServiceApiHandler;
            _mainThreadService = mainThreadService;
            _investApiHandler = investApiHandler;
            _positionTypeHelper = positionTypeHelper;
            _resourceManager = resourceManager;
            _documentsHandler = documentsHandler;
        }

        /// <summary>
        /// Entry point after navigation. param and param.ClosedAccount are dereferenced directly,
        /// so a null value throws here. The method returns as soon as LoadInformation has started
        /// its background tasks.
        /// </summary>
        public void Initialize(ClosedAccountsParameters param)
        {
            ClosedAccountsParameters = param;

            // Compares the product name with the string forms of the elevated goals labels; for
            // example a ClosedGoalsElevated account sets the flag to true and a checking account
            // leaves it false.
            _isManagePortafolio = param.ClosedAccount.ProductName == CalnezoProductLabel.ActiveGoalsElevated.SafeToString() || param.ClosedAccount.ProductName == CalnezoProductLabel.ClosedGoalsElevated.SafeToString();

            _milestoneItemId = param.MilestoneItemId;

            _milestonesDetail = param.MilestonesDetail;

            // Called last because the tasks it starts read _isManagePortafolio and
            // _milestoneItemId, which must already be set.
            LoadInformation();
        }

        #region Overrides of BaseViewModel

        /// <summary>
        /// After base.OnAppearing, the first appearance raises notifications for two properties
        /// whose setters do not notify; later appearances only run the base behavior.
        /// </summary>
        public sealed override void OnAppearing()
        {
            base.OnAppearing();            

            if (!_isLoaded)
            {
                // binding issue fix
                OnPropertyChanged(nameof(IsInvesmentAccount));
                OnPropertyChanged(nameof(EmptyStatementDocuments));
            }

            // Set after the check rather than inside it, so the block above runs at most once per
            // instance.
            _isLoaded = true;
        }

        #endregion

        /// <summary>
        /// load information for account details view
        /// </summary>
        void LoadInformation()
        {
            // Marks the details section as loading; the flag is cleared only by the background
            // tasks of each branch, and only on the paths that reach those assignments.
            IsLoadingAccountDetailsSection = true;
            
            // list that is used to pass to the statement document
            var statemetListTemp = new List<TradingStatementModel>();
            // Collects the available documents returned by the documents API; it is captured by
            // the statements task below.
            var statementList = new List<DocumentV2>();

            // Captured before any task starts so the statements tile and the tasks use the same
            // culture.
            _culture = _currentCultureService.GetCurrentCulture();

            // String switch on the product name; each case guard compares against label strings,
            // the first matching case wins, and any name that matches no guard goes to the layout
            // manager path.
            switch (ClosedAccountsParameters.ClosedAccount.ProductName)
            {
                // Checking and investment products. FillAccountDetails runs synchronously on the
                // calling thread before any task starts; the account type passed to it is null
                // when the closed account is not a UdbMpAccount, because of the as cast.
                case string ProductName when ProductName == CalnezoProductLabel.MyBrickAccount.SafeToString() || ProductName == CalnezoProductLabel.InvestmentAccount.SafeToString():
                {
                        #region Checking account

                        //Fill account information
                        FillAccountDetails(ClosedAccountsParameters.ClosedAccount.InterestRate, (ClosedAccountsParameters.ClosedAccount as UdbMpAccount)?.AccountType);
                        
                        //transaction tile
                        #pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                        Task.Run(async () =>
                        {
                            // Runs on a thread-pool thread and is not awaited, so any exception
                            // thrown inside ends the task without reaching LoadInformation or the
                            // caller.
                            var accountDetailsParameters =
                                    ClosedAccountsParameters.ClosedAccount.GetTransactionRequestFromAccount();                            
                            // The investment account builds the grouped activity list instead of
                            // the transactions tile.
                            if (ClosedAccountsParameters.ClosedAccount.ProductName == CalnezoProductLabel.InvestmentAccount.SafeToString())
                            {
                                transactionsInvest = new List<UdbMpInvestTransaction>();
                                // The closed account is cast directly to UdbMpAccount, so an
                                // investment account of any other type throws an
                                // InvalidCastException inside the task.
                                var investTransactionsResponse = await _transactionsApiHandler.GetInvestClosedTransactions(new GetInvestClosedTransactionsRequest() { AccountReferenceId = ((UdbMpAccount)ClosedAccountsParameters.ClosedAccount).AccountReferenceId});
                                var netInvestments = investTransactionsResponse.Result;
                                // Replaced before it is filled; the view is told about the new
                                // collection only at the end of this branch.
                                InvestmentAccountTransactions = new ObservableRangeCollection<InvestActivityItem>();
                                // A null result leaves the collection empty, and the notification
                                // below still runs so the view shows the empty list.
                                if (netInvestments != null)
                                {
                                    foreach (var netInvestment in netInvestments)
                                    {
                                        // Each response item is copied into a
                                        // UdbMpInvestTransaction, and the fund name becomes its
                                        // display description.
                                        var udbMpInvestTransaction = new UdbMpInvestTransaction();
                                        udbMpInvestTransaction.SetFrom(netInvestment.Transaction);
                                        udbMpInvestTransaction.DisplayDescription = netInvestment.FundName;
                                        transactionsInvest.Add(udbMpInvestTransaction);
                                    }

                                    // Counts transaction rows across all day groups and is never
                                    // reset per group, so only the very first transaction row
                                    // keeps its header text.
                                    int count = 0;
                                    // Sorts by calendar day, newest first, then groups by that
                                    // day; GroupBy keeps the order in which keys first appear, so
                                    // groups come out newest day first. Example: transactions on 3
                                    // Mar, 1 Mar and 3 Mar give a 3 Mar group of two followed by a
                                    // 1 Mar group of one.
                                    var groupByDay = transactionsInvest.OrderByDescending(x => x.ProcessingDate.Date)
                                                           .GroupBy(x => x.ProcessingDate.Date);

                                    foreach (var investTransaction in groupByDay)
                                    {
                                        #region for invest accounts we want to show the last modified

                                        // Every group has at least one item, so Max cannot fail; a
                                        // group whose LastModified values are all
                                        // DateTime.MinValue is skipped and produces neither a
                                        // header nor any rows.
                                        var lastTransactionTime = investTransaction.Max(x => x.LastModified);

                                        if (lastTransactionTime == DateTime.MinValue)
                                            continue;

                                        #endregion

                                        // Header text is the day formatted with
                                        // Defaults.DateFormatWeekDayFullMonth, followed by a comma
                                        // and the four digit year.
                                        var header = $"{investTransaction.Key.ToString(Defaults.DateFormatWeekDayFullMonth)}, {investTransaction.Key.Year}";
                                        var headerItem = new InvestActivityItem()
                                        {
                                            Header = header,
                                            ItemType = InvestActivityItemType.Header,
                                        };
                                        // A header row is added only when no row with the same
                                        // header text exists yet.
                                        if (!InvestmentAccountTransactions.Any(x => x.Header == headerItem.Header))
                                            InvestmentAccountTransactions.Add(headerItem);
                                        foreach (var transaction in investTransaction)
                                        {
                                            // Trade transactions are marked negative and every
                                            // other transaction positive, which drives how the row
                                            // shows the amount.
                                            var item = new InvestActivityItem()
                                                       {
                                                           Header = header,
                                                           Transaction = transaction,
                                                           PositionType =
                                                                !transaction.GetIsTradeTransaction()
                                                                    ? PositionType.Positive
                                                                    : PositionType.Negative,
                                                           ItemType = InvestActivityItemType.Info,
                                                       };
                                            // The row is added to the collection before its
                                            // description and amount are set, so SetItemProperties
                                            // later updates an item that is already in the list.
                                            InvestmentAccountTransactions.Add(item);

                                            //set info
                                            item.Description = _resourceManager.GetString("transaction_Investment")+" ";
                                            
                                            //Set transaction amount
                                            item.FormattedTransactionAmount = transaction.GetInvestTransactionAmountString(_currentCultureService.GetCurrentCultureInfo());
                                            // SetItemProperties starts its own background task and
                                            // returns at once, so descriptions may change after
                                            // this loop has finished.
                                            SetItemProperties(item);
                                            
                                            
                                            //reset info
                                            item.Header = count == 0 ? header : null;
                                            // Example: with five transactions, only the first row
                                            // keeps its header text and the other four have it set
                                            // to null.
                                            count++;
                                        }
                                        // Recomputed for every group but always counts all
                                        // transactions in all groups, skipped groups included;
                                        // five transactions give "+5" followed by the lowercased
                                        // "miscellaneous_more" resource.
                                        FooterInvestmentText = $"+{groupByDay.SelectMany(x => x)?.Count()} {_resourceManager.GetString("miscellaneous_more").ToLower()}";
                                    }
                                }
                                // The collection was filled on a thread-pool thread, so the
                                // notification is posted to the main thread for the binding to
                                // pick it up.
                                _mainThreadService.BeginInvokeOnMainThread(() => OnPropertyChanged(nameof(InvestmentAccountTransactions)));
                            }
                            else
                            {
                                // The request type returned for the account decides which
                                // transactions API is called and which FillTransactionTile
                                // overload is used.
                                switch (accountDetailsParameters)
                                {
                                    case UdbInternalTransactionRequest udbInternalTransactionRequest:
                                    {
                                        var response =
                                            await _transactionsApiHandler.GetAccountInternalTransactions(udbInternalTransactionRequest);
                                        // TakeLast keeps the last three items in response order;
                                        // this overload does no sorting of its own.
                                        FillTransactionTile(response.Result.TakeLast(3));
                                        break;
                                    }
                                    case UdbTransactionRequest udbTransactionRequest:
                                    {
                                        var response = await _transactionsApiHandler.GetAccountTransactions(udbTransactionRequest);
                                        // The whole response is passed on; that overload sorts by
                                        // posted date and keeps the newest three.
                                        FillTransactionTile(response);
                                        break;
                                    }
                                    default:
                                        // An unknown request type still produces a loaded but
                                        // empty transactions tile.
                                        FillTransactionTile(new List<UdbInternalTransaction>());
                                        break;
                                }
                            }
                        });
                        #pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed

                        //statement tile
                        #pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                        //statement tile search all statements account to fill the bar chart
                        Task.Run(async () =>
                        {                            
                            // Section data for the statements tile is created with the first
                            // argument set to false.
                            SectionNotificationData sectionData = DocumentsSectionHelper.CreateData(false, _currentCultureService);

                            // Placeholder tile with an empty nickname, a default date and the
                            // investment flag; it is shown as loading until
                            // FillStatementsAndDocuments replaces it.
                            StatementDocumentTileViewModel<DocumentV2> vm =
                                new StatementDocumentTileViewModel<DocumentV2>(this.ClosedAccountsParameters.ClosedAccount.AccountNumber,
                                    "",
                                    new DateTime(),
                                    _currentCultureService.GetCurrentCulture(),
                                    _currentCultureService,
                                    _layoutManagerDetails,
                                    _mainThreadService,
                                    this.ClosedAccountsParameters.ClosedAccount.ProductName == CalnezoProductLabel.InvestmentAccount.SafeToString(), "",
                                    sectionData);

                            // The placeholder is assigned through the property, which raises no
                            // notification; the view learns of a statements tile only when the
                            // notification below is posted.
                            vm.ShowMore = false;
                            vm.IsLoading = true;

                            StatementsTileViewModel = vm;

                            try
                            {
                                // Documents are requested by the closed account's code and product
                                // name.
                                var documentRequest = new DocumentRequest(ClosedAccountsParameters.ClosedAccount.Code, ClosedAccountsParameters.ClosedAccount.ProductName);

                                var documents = await this._documentsApiHelper.GetDocumentsAsync(documentRequest);

                                // A null response leaves statementList empty; a non-null response
                                // is expected to have a non-null Result.
                                if (documents != null)
                                {
                                    // Only documents whose status is Available are kept for the
                                    // tile.
                                    var timelyDocsToDownload = documents.Result.Where(x => x.CurrentStatusId == (int)DocumentStatus.Available);

                                    statementList.AddRange(timelyDocsToDownload.Select(x => (DocumentV2)x));
                                }

                                // Sorts the kept documents newest first; an empty list yields a
                                // new empty list.
                                var statementListAux = statementList.Any() ? statementList.OrderByDescending(x => x.CreateDateTime).ToList() : new List<DocumentV2>();

                                //initializing this variable because when we scroll down this repeats the model
                                _statementModelList = new List<TradingStatementModel>();

                                // Replaces the placeholder with a tile of at most the three newest
                                // documents, then posts the notification to the main thread.
                                FillStatementsAndDocuments(statementListAux);
                                _mainThreadService.BeginInvokeOnMainThread(() => OnPropertyChanged(nameof(StatementsTileViewModel)));

                                // Builds one TradingStatementModel per document, all with zero
                                // amounts and a fresh random AccountId.
                                if (statementListAux.Any())
                                {
                                    foreach (DocumentV2 item in statementListAux)
                                    {
                                        // All three amounts are the same formatted zero, so every
                                        // statement model shows zero for negative, positive and
                                        // neutral values.
                                        var negativeAmount = StringFormatHelper.GetFormattedBalanceAmount(0);

                                        var positiveAmount = StringFormatHelper.GetFormattedBalanceAmount(0);

                                        var zeroAmount = StringFormatHelper.GetFormattedBalanceAmount(0);

                                        statemetListTemp.Add(new TradingStatementModel()
                                        {
                                            Id = item.Id,
                                            Date = item.CreateDateTime.LocalDateTime,
                                            AccountId = Guid.NewGuid().ToString(),
                                            NegativeAmount = negativeAmount,
                                            PositiveAmount = positiveAmount,
                                            ZeroAmount = zeroAmount,
                                            IconName = "fileDownload:",
                                        });
                                    }


                                    EmptyStatementDocuments = _statementModelList.Any();
                                }
                                else
                                {
                                    // No available documents means the empty state is shown.
                                    EmptyStatementDocuments = true;
                                }

                                // Assigned only after the tile was built, so
                                // FillStatementsAndDocuments above saw the list reset just before
                                // it, not these models.
                                this._statementModelList = statemetListTemp;

                                // Cleared here for the success path; the catch block clears it for
                                // the failure path.
                                IsLoadingAccountDetailsSection = false;
                            }
                            catch (Exception ex)
                            {
                                // Any failure in the fetch or the build shows the empty state,
                                // clears both loading flags and stops the placeholder spinner; the
                                // exception is neither logged nor rethrown.
                                EmptyStatementDocuments = true;
                                IsLoadingAccountDetailsSection = false;
                                vm.IsLoading = false;
                            }
                        });
                        #pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed

                        #endregion
                        
                        break;
                    }
                // Goal products, both active and closed, including the two elevated labels that
                // set _isManagePortafolio in Initialize.
                case string ProductName when ProductName == CalnezoProductLabel.ActiveSingleGoal.SafeToString() || ProductName == CalnezoProductLabel.ActiveRecurringDepositGoal.SafeToString()
                                                                                                              || ProductName == CalnezoProductLabel.ClosedSingleGoal.SafeToString() || ProductName == CalnezoProductLabel.ClosedRecurringDepositGoal.SafeToString()
                                                                                                              || ProductName == CalnezoProductLabel.ActiveGoalsElevated.SafeToString() || ProductName == CalnezoProductLabel.ClosedGoalsElevated.SafeToString():
                    {
                        
                        //transaction tile
                        #pragma warning disable CS4014
                        Task.Run(async () =>
                        {
                            // The request type again decides the API call; this branch runs on a
                            // thread-pool thread and is not awaited.
                            var accountDetailsParameters = ClosedAccountsParameters.ClosedAccount.GetTransactionRequestFromAccount();
                            switch (accountDetailsParameters)
                            {
                                case UdbInternalTransactionRequest udbInternalTransactionRequest:
                                {
                                    // Elevated goal accounts skip the internal transactions
                                    // request and get an empty but loaded tile.
                                    if (!_isManagePortafolio)
                                    {
                                        var response = await _transactionsApiHandler.GetAccountInternalTransactions(udbInternalTransactionRequest);
                                        // Keeps the last three items in response order, as in the
                                        // checking branch.
                                        FillTransactionTile(response.Result.TakeLast(3));
                                    }
                                    else
                                    {
                                        FillTransactionTile(new List<UdbInternalTransaction>());
                                    }

                                    break;
                                }
                                case UdbTransactionRequest udbTransactionRequest:
                                {
                                    var response = await _transactionsApiHandler.GetAccountTransactions(udbTransactionRequest);
                                    // The response overload sorts by posted date and keeps the
                                    // newest three.
                                    FillTransactionTile(response);
                                    break;
                                }
                                default:
                                {
                                    // An unknown request type is only logged through the resolved
                                    // logger; no tile is built, so TransactionsTile keeps its
                                    // previous value.
                                    ILogger logger = DependencyService.Resolve<ILogger>();
                                    logger.LogEvent($"Type doesn't exists: {accountDetailsParameters.GetType()}");
                                    break;
                                }
                            }
                        });
                        #pragma warning restore CS4014

                        //goals info
                        Task.Run(async  () =>
                        {
                            // Fetches all milestones for the stored milestone id, then keeps only
                            // those whose account code equals this account's code, at most three,
                            // in the order the service returned them.
                            var goalsDetail = await _clearingServiceApiHandler.GetMilestonesDetailForCurrentCustomer(_milestoneItemId);
                            goalsDetail.Milestones = goalsDetail.Milestones.Where(x => x.AccountCode == ClosedAccountsParameters.ClosedAccount.Code).Take(3).ToList();
                            // LoadGoalsDetail builds GoalsList; when there are no milestones it
                            // returns early and GoalsList keeps its previous value.
                            LoadGoalsDetail(goalsDetail);

                            // Cleared after LoadGoalsDetail returns, whether or not it built a
                            // goals list.
                            IsLoadingAccountDetailsSection = false;

                            // GoalsList was built on a thread-pool thread, so its notification is
                            // posted to the main thread.
                            _mainThreadService.BeginInvokeOnMainThread(() =>
                            {
                                OnPropertyChanged(nameof(GoalsList));
                            });
                        });
                        break;
                    }
                default:
                {
                    #pragma warning disable CS4014
                    // Products outside both label groups are filled by the layout manager from the
                    // account and the completed closed accounts list.
                    Task.Run(async () =>
                    {
                        var jsonCompletedList = _jsonLocalizationService.GetCompletedClosedAccountsList();

                        // The layout manager is given ClosedAccountsParameters.Account rather than
                        // ClosedAccount, and the tiles are read back from it only after this call.
                        _layoutManagerDetails.LoadInformation(ClosedAccountsParameters.Account, jsonCompletedList);
                        TransactionsTile = _layoutManagerDetails.GetTransactionProductTile();

                        // Only when the statement tile is a BaseDocumentProductTileViewModel is it
                        // wrapped into a new statements tile; otherwise the statements tile and
                        // the loading flag stay as they were.
                        if (_layoutManagerDetails.GetStatementProductTile() is BaseDocumentProductTileViewModel vm)
                        {
                            StatementDocumentTileViewModel<DocumentV2> sdVm =
                                new StatementDocumentTileViewModel<DocumentV2>(_layoutManagerDetails.GetStatementProductTile() as
                                    BaseDocumentProductTileViewModel);

                        
                            // The wrapped tile starts in the loading state and this branch never
                            // sets IsLoading back to false.
                            sdVm.ShowMore = false;
                            sdVm.IsLoading = true;
                        
                            StatementsTileViewModel = sdVm;

                            IsLoadingAccountDetailsSection = false;
                        }
                    });
                    #pragma warning restore CS4014
                    break;
                }
            }
        }

        /// <summary>
        /// Builds AccountDetailsSection from the localized product items found under "product_"
        /// plus the account's product code, for example "product_900" for product code 900, then
        /// adjusts fee rows, the interest row and row visibility.
        /// </summary>
        void FillAccountDetails(decimal? interestRate, string accountType)
        {
            //Fill account information
            var productsItems = _jsonLocalizationService.GetProductItemsFromJsonLocalization("product_" + ClosedAccountsParameters.Account.ProductCode.ToString());

            //Dates
            var dates = CommonDateRangesHelper.GetYearToDateRange();

            // With no localized items for the product, the else branch creates an empty section
            // that stays in the loading state.
            if (productsItems != null)
            {
                var items = ResultsHelper.CreateProductDetailItems(productsItems.Details, ClosedAccountsParameters.Account);
                // The interest row is the first item whose Id is the cdRate or siToRate name; it
                // is null when neither is present.
                var interestLabel = items.FirstOrDefault(item =>
                    item.Id == ProductDetailIdCalnezoNames.cdRate.SafeToString()||  item.Id ==
                    ProductDetailIdCalnezoNames
                        .siToRate.SafeToString());

                // For product codes 900 and 901 only, four fee rows get fixed display texts
                // regardless of account data; other items are left as built.
                if (ClosedAccountsParameters.ClosedAccount.ProductCode == 900 || ClosedAccountsParameters.ClosedAccount.ProductCode == 901)
                {
                    items.ForEach(item =>
                    {
                        if (item.Id == ProductDetailIdCalnezoNames.OriginalFees.ToString())
                        {
                            item.ShowDetailText = "0.00" + "%";
                        }
                        else if (item.Id == ProductDetailIdCalnezoNames.OriginalFee2.ToString())
                        {
                            item.ShowDetailText = "0.00" + "%";
                        }
                        else if (item.Id == ProductDetailIdCalnezoNames.OriginalFee3.ToString())
                        {
                            item.ShowDetailText = "0.00" + "%";
                        }
                        else if (item.Id == ProductDetailIdCalnezoNames.OriginalFee4.ToString())
                        {
                            item.ShowDetailText = "100,000.00+";
                        }
                       
                    });
                }

                // The interest row shows the account's interest rate when it has one and zero
                // otherwise; for example a rate of 1.25 becomes DisplayValueFromDouble(1.25)
                // followed by Defaults.PercentSymbol.
                if (interestLabel != null)
                {
                    //In this context, we return the account's interest rate value, if it exists; otherwise, if it does not exist, we return "0.00".

                    var val = interestRate is { } ir ? ResultsHelper.DisplayValueFromDouble((double)ir) : ResultsHelper.DisplayValueFromDouble(0);
                    if (ClosedAccountsParameters.Account.ProductCode == productsItems.ProductCode)
                    {
                        interestLabel.ItemInformationDetails = val + Defaults.PercentSymbol;
                    }

                    interestLabel.ItemInformationDetails = val + Defaults.PercentSymbol;
                }


                // The section is created with the built items and leaves the loading state.
                AccountDetailsSection = new ProductDetailListViewModel(_sessionData)
                {
                    ProductDetailItems = items,
                    AccountDate = dates,
                    IsLoading = false
                };

                //here we hide and we deactivate some labels in account_Details

                if (AccountDetailsSection.ProductDetailItems != null)
                {
                    // Walks the built rows to disable or hide some of them based on title, Id and
                    // the account type passed in.
                    foreach (var item in AccountDetailsSection.ProductDetailItems)
                    {
                        // Rows with a null Title are skipped entirely, even when their Id is one
                        // of the four listed below.
                        if (item.Title != null)
                        {
                            // Exact, case-sensitive title match; only that row is disabled.
                            if (item.Title.Equals("FDIC - INSURED"))
                            {
                                item.Enabled = false;
                            }

                            // The four listed row Ids are visible or hidden depending on the
                            // account type.
                            if (item.Id.Equals("product_MyBrick_AccountManagementDetails_") || item.Id.Equals("product_Transactions_") ||
                                item.Id.Equals("product_Statements_") || item.Id.Equals("product_NeedMoreInformation_"))
                            {
                                // For the TD and TDIRA account types only the account management
                                // row is hidden and the other three stay visible; for any other
                                // type, a null type included, all four rows are hidden.
                                if (accountType is nameof(AccountType.TD) or nameof(AccountType.TDIRA))
                                {
                                    if (item.Id.Equals("product_MyBrick_AccountManagementDetails_"))
                                    {
                                        item.IsVisible = false;
                                    }
                                    else
                                    {
                                        item.Id = item.Id;
                                    }
                                }
                                else
                                {
                                    item.IsVisible = false;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Fallback section with no rows that stays in the loading state.
                AccountDetailsSection = new ProductDetailListViewModel(_sessionData)
                {
                    ProductDetailItems = new List<ProductDetailModelBase>(),
                    AccountDate = dates,
                    IsLoading = true
                };
            } 
        } 
        
        /// <summary>
        /// Turns internal transactions into tile items and replaces the transactions tile. Select
        /// is lazy, so the mapping runs when the ObservableCollection below is constructed; each
        /// item's tap command captures its own transaction.
        /// </summary>
        void FillTransactionTile(IEnumerable<UdbInternalTransaction> transactions)
        {
            var transactionsVector = transactions.Select(item =>
            {
                // The amount is converted to double once and used both for the tile graph and for
                // the detail modal.
                Double graphAmount = (double)item.TransactionAmount;
                // Description, icon and debit check are all derived from the transaction type with
                // a fixed 0 and the transaction's internal transactions.
                var transactionDescription = GetItemDescription(item.TransactionType, 0, item.InternalTransactions);

                // The position type comes from the amount together with the debit description
                // check and sets the icon background color.
                var positionType = item.TransactionAmount.GetPositionTypeFromTransactionAmount(GetHasDebitDescription(item.TransactionType, 0, item.InternalTransactions));

                // Every item gets the empty GUID as Id and a new random GUID as AccountId, so
                // neither identifies a transaction.
                return new TransactionItemObservableModel(_sessionData)
                {
                    Id = Guid.Empty.ToString(),
                    AccountId = Guid.NewGuid().ToString(),
                    Icon = GetIconString(item.TransactionType, 0, item.InternalTransactions).ToLower(),
                    IsActive = true,
                    Amount = graphAmount,
                    VectorValues = new List<double>(),
                    Description = transactionDescription,
                    TransactionAmount = item.TransactionAmount,
                    IconBackgroundColor = positionType.GetColorFromPositionType(),
                    GestureRecognizerCommand = new Command(_ =>
                    {
                        // A tap records two analytics events; the second is named after the
                        // description, for example "Deposit" gives
                        // "Deposit_transactions_tile_item_clicked".
                        _analyticsService.TrackEvent("transactions_tile_clicked");

                        _analyticsService.TrackEvent($"{transactionDescription}_transactions_tile_item_clicked");

                        // Opens the transaction detail modal through the event aggregator with the
                        // account number, posting date and amount of the tapped item.
                        _eventAggregator.GetEvent<ShowModalMessageMessage>()
                            .Publish(new ShowModalMessageMessage(new TransactionDetailModalViewModel(_sessionData, _telesignAppLink, _https)
                            {
                                AccountNumber = ClosedAccountsParameters.Account.AccountNumber,
                                TransactionDate = item.DatePosted,
                                TransactionAmount = graphAmount
                            }));
                    })
                };
            });

            // Writes the field and then raises the notification itself; when called from the
            // background tasks this notification is raised on the thread-pool thread.
            _transactionsTile = new ProductTransactionsTileViewModel
            {
                TransactionItems = new ObservableCollection<ITransactionItemObservableModel>(transactionsVector),
                ShowMore = false,
                IsLoading = false,
                IsLoaded = true
            };
            
            OnPropertyChanged(nameof(TransactionsTile));
        }

        /// <summary>
        /// Copies the response result, keeps the three transactions with the latest PostedDate,
        /// newest first, and builds the tile from them; for posted days 1, 5, 3 and 9 the tile
        /// shows 9, 5 and 3.
        /// </summary>
        void FillTransactionTile(UdbTransactionsResponse transactions)
        {
            // The response and its Result are dereferenced directly, so a null value throws inside
            // the calling task.
            var transactionTemp = transactions.Result;
                IList<UdbTransaction> resultExtractList = new List<UdbTransaction>();
                foreach (var transaction in transactionTemp)
                {
                    resultExtractList.Add(transaction);
                }
            // Sort transactions by PostedDate in descending order
                IList<UdbTransaction> resultExtract = resultExtractList
                    .OrderByDescending(t => t.PostedDate)
                    .Take(3)
                    .ToList();
            var transactionsVector = resultExtract.Select(item =>
            {
                Double graphAmount = (double)item.TransactionAmount;
                // Only credit transactions show their description; others show an empty text, and
                // their second analytics event is then named "_transactions_tile_item_clicked"
                // with nothing before it.
                var transactionDescription = item.TransactionType == TransactionCodeType.Credit.SafeToString() ? item.TransactionDescription : "";

                // Position type and icon use the same helpers as the internal overload, with the
                // transaction's InternalTransactions as the third argument.
                var positionType = item.TransactionAmount.GetPositionTypeFromTransactionAmount(GetHasDebitDescription(item.TransactionType, 0, item.InternalTransactions));

                return new TransactionItemObservableModel(_sessionData)
                {
                    Id = Guid.Empty.ToString(),
                    AccountId = Guid.NewGuid().ToString(),
                    Icon = GetIconString(item.TransactionType, 0, item.InternalTransactions).ToLower(),
                    IsActive = true,
                    Amount = graphAmount,
                    VectorValues = new List<double>(),
                    Description = transactionDescription,
                    TransactionAmount = item.TransactionAmount,
                    IconBackgroundColor = positionType.GetColorFromPositionType(),
                    GestureRecognizerCommand = new Command(_ =>
                    {
                        _analyticsService.TrackEvent("transactions_tile_clicked");

                        _analyticsService.TrackEvent($"{transactionDescription}_transactions_tile_item_clicked");

                        // The modal for these transactions uses PostedDate, while the internal
                        // overload uses DatePosted.
                        _eventAggregator.GetEvent<ShowModalMessageMessage>()
                            .Publish(new ShowModalMessageMessage(new TransactionDetailModalViewModel(_sessionData, _telesignAppLink, _https)
                            {
                                AccountNumber = ClosedAccountsParameters.Account.AccountNumber,
                                TransactionDate = item.PostedDate,
                                TransactionAmount = graphAmount
                            }));
                    })
                };
            });

            _transactionsTile = new ProductTransactionsTileViewModel
            {
                TransactionItems = new ObservableCollection<ITransactionItemObservableModel>(transactionsVector),
                ShowMore = false,
                IsLoading = false,
                IsLoaded = true
            };

            OnPropertyChanged(nameof(TransactionsTile));
        }

        /// <summary>
        /// Same tile build for investment transactions, but the helpers receive the literal
        /// "UdbMpInvestTransaction" as their third argument instead of internal transactions.
        /// </summary>
        void FillTransactionTile(IEnumerable<UdbMpInvestTransaction> transactions)
        {
            var transactionsVector = transactions.Select(item =>
            {
                Double graphAmount = (double)item.TransactionAmount;

                var positionType = item.TransactionAmount.GetPositionTypeFromTransactionAmount(GetHasDebitDescription(item.TransactionType, 0, "UdbMpInvestTransaction"));
                // Uses the fund name copied into DisplayDescription when it is present and falls
                // back to the transaction's own description.
                var description = string.IsNullOrEmpty(item.DisplayDescription) == false ? item.DisplayDescription : item.TransactionDescription;
                return new TransactionItemObservableModel(_sessionData)
                {
                    Id = Guid.Empty.ToString(),
                    AccountId = Guid.NewGuid().ToString(),
                    Icon = GetIconString(item.TransactionType, 0, "UdbMpInvestTransaction").ToLower(),
                    IsActive = true,
                    Amount = graphAmount,
                    VectorValues = new List<double>(),
                    Description = description,
                    TransactionAmount = item.TransactionAmount,
                    IconBackgroundColor = positionType.GetColorFromPositionType(),                    
                    GestureRecognizerCommand = new Command(_ =>
                    {
                        _analyticsService.TrackEvent("transactions_tile_clicked");

                        _analyticsService.TrackEvent($"{description}_transactions_tile_item_clicked");

                        _eventAggregator.GetEvent<ShowModalMessageMessage>()
                            .Publish(new ShowModalMessageMessage(new TransactionDetailModalViewModel(_sessionData, _telesignAppLink, _https)
                            {
                                AccountNumber = ClosedAccountsParameters.Account.AccountNumber,
                                TransactionDate = item.DatePosted,
                                TransactionAmount = graphAmount
                            }));
                    })
                };
            });

            _transactionsTile = new ProductTransactionsTileViewModel
            {
                TransactionItems = new ObservableCollection<ITransactionItemObservableModel>(transactionsVector),
                ShowMore = false,
                IsLoading = false,
                IsLoaded = true
            };

            OnPropertyChanged(nameof(TransactionsTile));
        }

        /// <summary>
        /// Builds a statements tile from the three newest documents and assigns it to
        /// StatementsTileViewModel; the property setter does not notify, so callers post the
        /// notification themselves.
        /// </summary>
        void FillStatementsAndDocuments(IEnumerable<DocumentV2> documentList)
        {
            // Twelve graph values: eleven zeros followed by one; the same list instance is shared
            // by every item.
            var vals = Enumerable.Repeat(0.0, 11).Concat(new[] { 1.0 }).ToList();

            // Sorted newest first again so that Take(3) keeps the three latest documents even if
            // the caller passed them unsorted.
            var statementItems = documentList.OrderByDescending(x => x.CreateDateTime).Take(3).Select(item =>
                new StatementDocumentTileItemObservableModel<DocumentV2>(_sessionData, item, false, "", _documentsHandler)
                {
                    Id = item.Id,
                    DisplayName = item.Name,
                    IsActive = true,
                    Amount = (double)item.Size,
                    VectorValues = vals
                });
            
            // Uses AccountNumber, an empty nickname, a default date and the culture captured in
            // LoadInformation; EmptyText is a fixed English string.
            var stmtVm = new StatementDocumentTileViewModel<DocumentV2>(AccountNumber, "", new DateTime(), _culture, _sessionData, _layoutManagerDetails, _mainThreadService)
            {
                StatementItems = new ObservableCollection<IStatementItemObservableModel>(statementItems),
                EmptyText = "No statements available at the moment",
                ShowMore = false,
                IsLoading = false,
                IsLoaded = true
            };

            this.EmptyStatementDocuments = _statementModelList.Any();

            StatementsTileViewModel = stmtVm;
        }

        /// <summary>
        /// Variant taking a whole response: every document is included, not only three, and the
        /// tile also receives the nickname, DateToUse, the investment flag and the current
        /// _statementModelList.
        /// </summary>
        void FillStatementsAndDocuments(DocumentResponse documentResponse)
        {
            var vals = Enumerable.Repeat(0.0, 11).Concat(new[] { 1.0 }).ToList();

            var statementItems = documentResponse.Result.OrderByDescending(x => x.CreateDateTime).Select(item =>
                new StatementDocumentTileItemObservableModel<DocumentV2>(_sessionData, item, false, "", _documentsHandler)
                {
                    Id = item.Id,
                    DisplayName = item.Name,
                    IsActive = true,
                    Amount = (double)item.Size,
                    VectorValues = vals
                });

            var stmtVm = new StatementDocumentTileViewModel<DocumentV2>(AccountNumber, AccountNickname, DateToUse, _culture, _sessionData, _layoutManagerDetails, _mainThreadService, this.ClosedAccountsParameters.ClosedAccount.ProductName == CalnezoProductLabel.InvestmentAccount.SafeToString(), _statementModelList)
            {
                StatementItems = new ObservableCollection<IStatementItemObservableModel>(statementItems),
                EmptyText = "No statements available at the moment",
                ShowMore = false,
                IsLoading = false,
                IsLoaded = true
            };
            
            StatementsTileViewModel = stmtVm;
        }

        /// <summary>
        /// Maps the milestones to ManagedPortfolioAccount entries ordered by AccountId descending,
        /// groups and orders the milestones by day, and replaces GoalsList with one overview entry
        /// holding those accounts.
        /// </summary>
        void LoadGoalsDetail(MilestonesDetail milestonesDetail)
        {
            // IssueDate and MaturityDate are set to the current time and ID to a new random GUID
            // for every entry, so none of them comes from the milestone.
            var milestones= milestonesDetail.Milestones.Select(x => new ManagedPortfolioAccount()
            {
                AccountNickname = x.AccountNick,
                Status = x.Status.ToString(),
                AccountTitle = x.AccountTitle,
                AccountNumber = x.AccountCode,
                ID = Guid.NewGuid(),
                AccountId = (int)x.AccountId,
                LegacyAccountType = x.ProductCode,
                AvailableBalance = x.OpenValue,
                CurrentBalance = x.CloseValue,
                HasRelatedTransferInstructions = x.HasRelatedTransferInstructions,
                IsEditingNickname =false,
                IsFromGoals = true,
                IsEmailDescriptionVisible = false,
                IssueDate =  DateTime.Now,
                IsExpanded = false,
                IsManaged = true,
                IsRequestingEditNickname = false,
                MaturityDate = DateTime.Now
            }).OrderByDescending(x=> x.AccountId).ToList(); 
            
            #region Reorder by date new to old
                
            var labelsDate = new List<DateTime>();

            foreach (var milestone in milestonesDetail.Milestones)
            {
                labelsDate.Add(milestone.PostDate);
            }

            Dictionary<string, List<Milestone>> milestonesInGroups = new Dictionary<string, List<Milestone>>();

            // With no milestones the method returns here, before GoalsList is replaced, so the
            // view keeps whatever list it had, which is null on a first load.
            if (labelsDate.Count <= 0) return;
            
            // Walks every calendar day from the earliest to the latest post date. Example:
            // earliest 3 Mar 14:00 and latest 5 Mar 09:00 visit 3, 4 and 5 Mar at midnight; 5 Mar
            // 00:00 is not later than 5 Mar 09:00, so the last day is included.
            var minDate = labelsDate.Min();
            var actualDate = minDate.Date; 
            var maxDate = labelsDate.Max();

            while (actualDate <= maxDate)
            {

                // The key uses the MM/dd/yyyy pattern, where the slash becomes the current
                // culture's date separator; the same pattern is used for the comparison below, so
                // keys and item dates always match consistently.
                var key = $"{actualDate:MM/dd/yyyy}";

                if (!milestonesInGroups.ContainsKey(key))
                {
                    milestonesInGroups.Add(key, new List<Milestone>());
                }
                else
                {
                    continue;
                }

                // For each day, every milestone is checked; a milestone joins that day's group
                // only when its post date falls on that day and its MilestoneName equals the
                // sentence built from the resources, its nickname and its lowercased description,
                // including the trailing space.
                foreach (var item in milestonesDetail.Milestones)
                {
                    var actualItemDateString = $"{actualDate:MM/dd/yyyy}";
                    var itemDateString = $"{item.PostDate:MM/dd/yyyy}";

                    var feet =  $"{ResourceManager.Instance.GetString("updatedgoalName_1")} {item.AccountNick} {ResourceManager.Instance.GetString("miscellaneous_is").ToLower()} {item.Description.ToLower()} ";

                    if (!actualItemDateString.Equals(itemDateString) || !feet.Equals(item.MilestoneName)) continue;

                    milestonesInGroups[key].Add(item);
                }
                
                // Days with no matching milestones still get an empty group, which is ordered last
                // further down.
                actualDate = actualDate.AddDays(1);
                    
            }
            
            // OrderBy on a bool puts false first, so non-deposit milestones come before deposits,
            // then by post date; the sorts that follow are stable, so each later one keeps the
            // earlier order among equal keys.
            var isValid = milestonesInGroups.ToDictionary(group => group.Key, group => group.Value.OrderBy(x => x.Description == "deposit").ThenBy(x => x.PostDate).ToList());
            
            // Moves "Goal Is Active" milestones to the front of each day group.
            var isValid1 = isValid.ToDictionary(group => group.Key, group => group.Value.OrderByDescending(x => x.Description == "Goal Is Active").ToList());

            // Moves "Goal Is Closed" milestones to the front, ahead of active ones.
            var isValid2 = isValid1.ToDictionary(group => group.Key, group => group.Value.OrderByDescending(x => x.Description == "Goal Is Closed").ToList());

            var text1 = $"{ResourceManager.Instance.GetString("updatedgoalName_1")} {ClosedAccountsParameters.ClosedAccount.AccountNickname} {ResourceManager.Instance.GetString("miscellaneous_is").ToLower()}{" "} {ResourceManager.Instance.GetString("status_active").ToLower()}";
            var text2 = $"{ResourceManager.Instance.GetString("createGoal_goal_creation_results_listItem1_part2")} {ResourceManager.Instance.GetString("miscellaneous_is").ToLower()} {"closed"}";
            // Final ordering inside each day: closed milestones, or ones whose name equals one of
            // the two built status texts, come first, with earlier orderings kept among the rest.
            var isValid3 = isValid2.ToDictionary(group => group.Key, group => group.Value.OrderByDescending(x => x.Description == "Goal Is Closed" || x.MilestoneName == text2 || x.MilestoneName == text1).ToList());
            
            // Orders the day groups by their latest post date, newest first; an empty group counts
            // as DateTime.MinValue and therefore sorts last.
            var sorted = isValid3.OrderByDescending(group => group.Value.Select(x => x.PostDate).DefaultIfEmpty(DateTime.MinValue).Max()).Select(x => x.Value);
            
            var temp = new List<Milestone>();
            
            foreach (var item in sorted)
            {
                // Each group is sorted again by post date, newest first; because the sort is
                // stable, the earlier orderings only decide between milestones with the same post
                // date.
                var temp2 = item.OrderByDescending(x => x.PostDate);
                
                temp.AddRange(temp2);
            }
            #endregion
            // A new collection with exactly one overview entry replaces GoalsList; the caller
            // raises the notification on the main thread.
            GoalsList = new ObservableCollection<MPAccountOverviewModel>();

                ManagedPortfolioAccount lastMilstone;

                 // The list cannot be empty here, since an empty milestone list returned earlier,
                 // so this is the entry with the highest AccountId.
                 lastMilstone = milestones.FirstOrDefault();

                // The overview entry shows the closed account's available balance as its total and
                // uses the account code as its AccountId.
                GoalsList.Add(new MPAccountOverviewModel(_sessionData)
                {
                    GoalsDetail = lastMilstone,
                    GoalsAccounts = milestones,
                    IsLoading = false,
                    IsGoal = true,
                    GridLength = 0,
                    AccountTotal =  (double)ClosedAccountsParameters.ClosedAccount.AvailableBalance,
                    GoalsListAux = milestones,
                    AccountId = ClosedAccountsParameters.ClosedAccount.Code,
                    IsLinkActivated = false,
                    IsLinkAccount = false
                });

                _goalsListAux = new ObservableCollection<ManagedPortfolioAccount>(milestones);

                this.GoalsList = GoalsList;

                if (GoalsList.Any())
                {
                    // The entry's grid height is 270 on a handset and 200 otherwise.
                    GoalsList.FirstOrDefault().GridLength = _sessionData.IsHandset ? 270 : 200;
                }

        }
        
        /// <summary>
        /// Fills the description of an activity row. The transaction group is looked up
        /// synchronously, the rest runs in an unawaited background task that writes the row after
        /// it is already in the list; rows without a transaction are left unchanged.
        /// </summary>
        void SetItemProperties(InvestActivityItem item)
        {
            if (item.Transaction == null)
                return;

            var group = _transactionTypeHelper.GetTransactionGroup(item.Transaction.TransactionTypeCode);

            #pragma warning disable CS4014
            Task.Run(async () =>
            {
                // display handling
                if (item.Transaction.DisplayDescription != null)
                {
                    // A display description with escaped Unicode sequences is converted to its
                    // readable text and replaces the default description.
                    var netDescription = item.Transaction.DisplayDescription.ConvertEscapedUnicodeToString();
                    if (netDescription != null)
                        item.Description = netDescription;
                }

                // An empty description falls back to the transaction group name.
                if (string.IsNullOrEmpty(item.Description))
                    item.Description = group;

                // Some transaction types override the description. Example: a security purchase
                // with group "Buy" and a security named "Fund A" ends as "Buy Fund A"; when the
                // lookup returns null or a blank name, the earlier description stays.
                switch (item.Transaction.TransactionTypeCode)
                {
                    case Jalvitor.Udb.Core.Enums.TransactionType.OpenCashSweepCredit:
                    case Jalvitor.Udb.Core.Enums.TransactionType.OpenCashReinvestDebit:
                    case Jalvitor.Udb.Core.Enums.TransactionType.OpenCashDistribDebit:
                    case Jalvitor.Udb.Core.Enums.TransactionType.AutomatedInvestAdd:
                        // For these four types the group name always wins, even over a display
                        // description set above.
                        item.Description = group;
                        break;
                    case Jalvitor.Udb.Core.Enums.TransactionType.GoalDepositCredit:
                    case Jalvitor.Udb.Core.Enums.TransactionType.GoalDepositDebit:
                        {
                            // Goal deposits append the loan number from the deposit summary when
                            // one exists; a non-null summary is expected to have a non-null
                            // CompletionDetail.
                            var ns = await _investApiHandler.GetNonSecurityDepositSummaryForTransaction(item.Transaction.DetailReference);
                            if (ns != null
                                    && ns.CompletionDetail.LenderContractSummary != null
                                    && !string.IsNullOrEmpty(ns.CompletionDetail.LenderContractSummary.LoanNumber))
                                item.Description = $"{item.Description} {ns.CompletionDetail.LenderContractSummary.LoanNumber}";
                            break;
                        }
                    case Jalvitor.Udb.Core.Enums.TransactionType.LBSecuritySaleCredit:
                    case Jalvitor.Udb.Core.Enums.TransactionType.LBSecurityPurchaseDebit:
                        {
                            // async get name
                            var security = await _investApiHandler.GetSecurityByCusip(item.Transaction.DetailReference);
                            if (security != null && !string.IsNullOrEmpty(security.Name))
                                item.Description = $"{group} {security.Name}";

                            break;
                        }
                    default:
                        break;
                }
            });
            #pragma warning restore CS4014
        }

        private ICommand _downloadFileCommand;
        /// <summary>
        /// Created once on first read and cached in the field; the command starts
        /// DownloadAllDocumentsAsync on the thread pool without awaiting it, so its result and any
        /// exception are not observed here.
        /// </summary>
        public ICommand DownloadFileCommand
        {
            // NoInlining stops the JIT from inlining this accessor into its callers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                const string MethodName = nameof(DownloadFileCommand);
                // The in and out tracking calls run on every read of the property, including reads
                // that return the cached command.
                LogConstants.TrackMethodIn(_logger, ClassName, MethodName);
                try
                {
                    return _downloadFileCommand ??= new Command(() =>
                    {
                        Task.Run(_documentsHandler.DownloadAllDocumentsAsync);
                    });
                }
                finally
                {
                    LogConstants.TrackMethodOut(_logger, ClassName, MethodName);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _downloadFileCommand = value;
        }

        private ICommand _goToStatementsAndDocumentsCommand;
        public ICommand GoToStatementsAndDocumentsCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                const string MethodName = nameof(GoToStatementsAndDocumentsCommand);
                LogConstants.TrackMethodIn(_logger, ClassName, MethodName);
                try
                {
                    // The three page checks are independent, so every registered page variant
                    // triggers its own navigation; only the V2 check passes parameters carrying
                    // the closed account code, and none of the navigations are awaited.
                    return _goToStatementsAndDocumentsCommand ??= new Command(() =>
                    {
                        if (_navigationService.HasPage(ViewConstants.StatementsAndDocumentsPage)) //Default
                        {
                            _navigationService.NavigateAsync(ViewConstants.StatementsAndDocumentsPage);
                        } 
                        if (_navigationService.HasPage(ViewConstants.StatementsAndDocumentsPageV0))
                        {
                            _navigationService.NavigateAsync(ViewConstants.StatementsAndDocumentsPage);
                        }
                        if (_navigationService.HasPage(ViewConstants.StatementsAndDocumentsPageV2)) //extended
                        {
                            var statementsAndDocumentsParameters = new StatementsAndDocumentsParameters{AccountNumber = ClosedAccountsParameters.ClosedAccount.Code};
                            _navigationService.NavigateAsync(ViewConstants.StatementsAndDocumentsPage, statementsAndDocumentsParameters);
                        }
                    });
                }
                finally
                {
                    LogConstants.TrackMethodOut(_logger, ClassName, MethodName);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _goToStatementsAndDocumentsCommand = value;
        }

        private ICommand _viewAllInvestmentTransactionsCommand;
        public ICommand ViewAllInvestmentTransactionsCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                const string MethodName = nameof(ViewAllInvestmentTransactionsCommand);
                LogConstants.TrackMethodIn(_logger, ClassName, MethodName);
                try
                {
                    // Navigates to the investment activity page only when that page is registered;
                    // most values come from Account, while AccountReferenceId comes from
                    // ClosedAccount.ATCode and IsClosedAccount is always true.
                    return _viewAllInvestmentTransactionsCommand ??= new Command(() =>
                    {
                        if (_navigationService.HasPage(ViewConstants.InvestActivityPage))
                        {
                            var viewAllTransactionModel = new ViewAllTransactionsParameters
                            {
                                AccountId = ClosedAccountsParameters.Account.AccountId,
                                BackgroundColor = ClosedAccountsParameters.Account.DefaultColor,
                                AccountNumber = ClosedAccountsParameters.Account.AccountNumber,
                                ShowMoreOnPage = true,
                                ProductCode = ClosedAccountsParameters.Account.ProductCode,
                                AccountReferenceId = ClosedAccountsParameters.ClosedAccount.ATCode.ToString(),
                                IsClosedAccount = true
                            };
                            _navigationService.NavigateAsync(ViewConstants.InvestActivityPage, viewAllTransactionModel);
                        }
                    });
                }
                finally
                {
                    LogConstants.TrackMethodOut(_logger, ClassName, MethodName);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _viewAllInvestmentTransactionsCommand = value;
        }

        private ICommand _openInvestmentTransactionDetailCommand;
        public ICommand OpenInvestmentTransactionDetailCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                const string MethodName = nameof(OpenInvestmentTransactionDetailCommand);
                LogConstants.TrackMethodIn(_logger, ClassName, MethodName);
                try
                {
                    // The tapped row is expected to be non-null; its transaction and icon string
                    // go to the detail page in the parameters.
                    return _openInvestmentTransactionDetailCommand ??= new Command<InvestActivityItem>(item =>
                    {
                        if (this._navigationService.HasPage(nameof(InvestTransactionDetailsPageV0)))
                        {
                            var transactionInfo = new InvestTransactionDetailsParameters(item.Transaction)
                            {
                                Icon = item.IconString,
                            };

                            _navigationService.NavigateAsync($"{ViewConstants.InvestActivityDetailsPage}", transactionInfo);
                        }
                    });
                }
                finally
                {
                    LogConstants.TrackMethodOut(_logger, ClassName, MethodName);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _openInvestmentTransactionDetailCommand = value;
        }

        private ICommand _openManagePortafolioTransactionDetailCommand;
        public ICommand OpenManagePortafolioTransactionDetailCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                const string MethodName = nameof(OpenManagePortafolioTransactionDetailCommand);
                LogConstants.TrackMethodIn(_logger, ClassName, MethodName);
                try
                {
                    // No page registration check is made here; the tapped overview entry must have
                    // a non-null Account, since its icon, nickname and the account itself are read
                    // from it.
                    return _openManagePortafolioTransactionDetailCommand ??= new Command<MPAccountOverviewModel>(item =>
                    {
                            var transactionInfo = new ManagedPortfolioParams
                            {
                                Icon = item.Account.ProductIcon,
                                Milestone = item.GoalsDetail,
                                Title = item.Account.AccountNickname,
                                MilestonesDetail = item.MilestonesDetail,
                                Account = item.Account
                            };

                            _navigationService.NavigateAsync($"{ViewConstants.ManagedPortfolioPage}", transactionInfo);
                    });
                }
                finally
                {
                    LogConstants.TrackMethodOut(_logger, ClassName, MethodName);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _openManagePortafolioTransactionDetailCommand = value;
        }

        private ICommand _downloadInvesmentFileCommand;
        public ICommand DownloadInvesmentFileCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                const string MethodName = nameof(DownloadInvesmentFileCommand);
                LogConstants.TrackMethodIn(_logger, ClassName, MethodName);
                try
                {
                    // Clears StatementModelList, starts an account request whose result is not
                    // used, then requests all statements and confirms for the account code and
                    // builds statement models in a continuation.
                    return _downloadInvesmentFileCommand ??= new Command(() =>
                    {
                        StatementModelList = new List<TradingStatementModel>();

                        #pragma warning disable CS4014
                        _accountApiHandler.GetUdbMpAccountById(ClosedAccountsParameters.ClosedAccount.AccountReferenceId);
                        #pragma warning restore CS4014

                        // The request always uses the ActiveGoalsElevated label name, whatever the
                        // closed account's product is.
                        var documentRequestParams = new DocumentsRequest
                        {
                            ProductName = CalnezoProductLabel.ActiveGoalsElevated.ToString(),
                            AccountNumber = ClosedAccountsParameters.ClosedAccount.Code
                        };
                        #pragma warning disable CS4014
                        // ContinueWith runs whatever the outcome of the request; reading Result of
                        // a faulted task throws an AggregateException, which the catch below
                        // handles.
                        _investApiHandler.GetAllStatementsAndConfirms(documentRequestParams)
                                         .ContinueWith(responseInvest =>
                            {
                                try
                                { 
                                    var statementListTask = responseInvest.Result;
                                    
                                    // For each returned statement, the first entry with the same
                                    // Id is looked up in the same list and the statement is
                                    // skipped when none is found.
                                    foreach (var item in statementListTask.Result)
                                    {
                                        var dataStatments = statementListTask;
                                        var statementResult = dataStatments.Result.FirstOrDefault(x => x.Id == item.Id);
                                        if (statementResult == null) continue;
                                        IList<StatementTile> statements = new List<StatementTile>();
                                        // Statements of type "co" get a fixed confirm icon; every
                                        // other type uses the statement's own image URL.
                                        statements.Add(new StatementTile()
                                        {
                                            Icon = item.StatementType == "co"
                                                       ? "https://cdn.example/Icon-Quiet-confirm_200w_200h.png"
                                                       : item.ImageUrl,
                                            Description =
                                                statementResult.Name
                                        });

                                        // Graph values are eleven zeros followed by one when
                                        // Amount is empty, or by the parsed Amount otherwise; a
                                        // non-numeric Amount makes double.Parse throw, which ends
                                        // the whole loop in the catch block.
                                        var vals = string.IsNullOrEmpty(Amount)
                                                       ? Enumerable.Repeat(0.0, 11).Concat(new[] { 1.0 }).ToList()
                                                       : Enumerable
                                                         .Repeat(0.0, 11)
                                                         .Concat(new[] { double.Parse(Amount) })
                                                         .ToList();
                                        
                                        // The income split amount is formatted with up to two
                                        // decimals, so 12.5 becomes "12.5" and 3 becomes "3"; a
                                        // null amount becomes "0".
                                        var income = statementResult.IncomeSplitAmount != null
                                            ? statementResult.IncomeSplitAmount.ToString("0.##")
                                            : "0";

                                        var amountString = "";

                                        double amountGrap = 0.0;
                                        
                                        // Only product code 906 gets an amount: its transaction
                                        // amount is formatted as local currency and also used as
                                        // the graph value, with 0.0 when it has no value; every
                                        // other product gets an empty amount.
                                        if (item.ProductCode.ToString().Equals("906"))
                                        {
                                            var amountFormat = statementResult.TransactionAmount.ToLocalCurrencyString(_currentCultureService.GetCurrentCultureInfo());
                                            amountString = amountFormat;
                                            
                                            amountGrap = (statementResult.TransactionAmount.HasValue) ? (double) statementResult.TransactionAmount : 0.0;
                                        }
                                        else
                                        {
                                            amountString = "";
                                        }
                                        
                                        // amountString is never null here, so the TryParse branch
                                        // decides: a string that parses as a number is reformatted
                                        // with the current culture's currency format, and any
                                        // other string, the empty one included, is kept as it is.
                                        StatementModelList.Add(new TradingStatementModel
                                        {
                                            Name = item.ProductName,
                                            Transaction = amountString == null ? "$ 0" : double.TryParse(amountString, out double result) ? result.ToString("C") : amountString,
                                            AccountId = item.AccountCode,
                                            Date = statementResult.SysCreatedOn,
                                            Activities = new List<TradingItemModel>
                                            {
                                                new TradingItemModel
                                                {
                                                    // Value uses the income when it is not "0" and the
                                                    // graph amount otherwise; for example income "0"
                                                    // with a 906 amount of 40 gives 40, and income
                                                    // "12.5" gives 12.5.
                                                    Pinpoints = vals,
                                                    Type = item.DocumentDescription,
                                                    Transaction = amountString,
                                                    
                                                    Date = statementResult.SysCreatedOn.ToString("yyyy-MM-dd"),
                                                    LastModified = statementResult.SysCreatedOn,
                                                    CreateOn = statementResult.SysCreatedOn,
                                                    PositionType = false,
                                                    ItemId = "1",
                                                    IconName = "fileDownload:",
                                                    ShowUpDown = 0,
                                                    TransactionAmount = amountString,  
                                                    Value = (double)Convert.ToDecimal(income.Equals("0") ? amountGrap : double.Parse(income))
                                                }
                                            }.ToArray()
                                        });
                                    }

                                    // The layout manager builds the statement tile from the
                                    // collected models; the as cast leaves StatementsTileViewModel
                                    // null when that tile is not a StatementDocumentTileViewModel
                                    // of DocumentV2.
                                    _layoutManagerDetails
                                        .LoadStatementAndDocumentInformation(ClosedAccountsParameters.Account, documentRequestParams, StatementModelList);
                                    StatementsTileViewModel =
                                        _layoutManagerDetails.GetStatementProductTile() as StatementDocumentTileViewModel<DocumentV2>;

                                    // The empty flag is only recomputed while it is set; it then
                                    // stays set only when no statement models were built.
                                    if (this.EmptyStatementDocuments)
                                    {
                                        this.EmptyStatementDocuments = !_statementModelList.Any();
                                    }

                                    IsLoadingAccountDetailsSection = false;
                                }
                                catch (Exception ex)
                                {
                                    // Any failure in the continuation shows the empty state and
                                    // clears the loading flag; the exception is neither logged nor
                                    // rethrown.
                                    this.EmptyStatementDocuments = true;
                                    IsLoadingAccountDetailsSection = false;
                                }
                            });
                        #pragma warning restore CS4014
                    });
                }
                finally
                {
                    LogConstants.TrackMethodOut(_logger, ClassName, MethodName);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _downloadInvesmentFileCommand = value;
        }

        private ICommand _openAccountSettingsCommand;
        public ICommand OpenAccountSettingsCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                const string MethodName = nameof(OpenAccountSettingsCommand);
                LogConstants.TrackMethodIn(_logger, ClassName, MethodName);
                try
                {
                    return _openAccountSettingsCommand ??= new Command(() =>
                    {
                    
                        // Opens the account settings page only when it is registered, passing the
                        // account from the navigation parameters; the navigation is not awaited.
                        if (_navigationService.HasPage(ViewConstants.AccountSettingDetailsPage))
                        {
                            var modalParams = new AccountSettingDetailsModalParameters()
                            {
                                 Account = _closedAccountsParameters.Account
                            };
                            _navigationService.NavigateAsync(ViewConstants.AccountSettingDetailsPage, modalParams);
                        }
                    
                    });
                }
                finally
                {
                    LogConstants.TrackMethodOut(_logger, ClassName, MethodName);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _openAccountSettingsCommand = value;
        }
    }
}
