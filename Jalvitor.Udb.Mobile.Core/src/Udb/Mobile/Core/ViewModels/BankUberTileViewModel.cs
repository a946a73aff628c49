/*
 * Builds the rows of an accounts tile from the bank-accounts data in the local cache and exposes
 * them as bindable collections. The tile rows, the aggregation list and the chart lists are all
 * exposed this way. Init reads the cached response and sorts deposit, loan, credit-card and
 * card-on-file accounts into tile items. It then merges and de-duplicates those items, and appends
 * external accounts plus per-account transfer-only rows whose tap commands open a transfer. When
 * the bundling check reports work in flight, Init first waits four seconds and passes the
 * application list to InflightBundlingApplications, which posts each application and raises tile
 * alerts from the returned statuses. InitializeCommands wires both refresh commands so that
 * clearing the collections and rerunning Init rebuilds everything, and the cached-response copy
 * and last move-money option are fields shared by Init, the item commands and the error handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
using System.Windows.Input;
using Akavache;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class BankUberTileViewModel : VerticalTileBaseViewModel<BankAccountResponseDataModel,
        BankAccountsResponse>
    {
        #region Fields

        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IColorSelectorHelper _colorSelectorHelper;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IErrorNotificationManager _errorNotificationManager;
        private readonly IIconHelper _iconHelper;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly ILayoutManager _layoutManager;
        private readonly IResourceManager _resourceManager;
        private readonly IPreferencesService _preferencesService;
        private readonly IYourApplicationApiHandler _yourApplicationApiHandler;

        private readonly IHomeUbertTileAlerts _homeUberTileAlerts;

        #endregion Fields

        #region Props

        /// <summary>
        /// Backing store for the tile rows. Init fills it in a fixed order: the de-duplicated
        /// internal accounts, then one row per qualifying external account, then transfer-only rows
        /// added for each internal account.
        /// </summary>
        private ObservableRangeCollection<UberTileItemObservableModel> _uberTileItems;
        private ObservableCollection<AccountAggregation> _aggregationAccounts;
        /// <summary>
        /// Shallow copy of the cached response taken by Init. AltRefreshPage reads the user id from
        /// it, the catch block in Init reads the user's account number and FI id from it, and the
        /// alert payloads carry it as bankAccountsResponse.
        /// </summary>
        private BankAccountsResponse _accounts;
        private ObservableRangeCollection<DataItem> _chartItems;
        private ObservableRangeCollection<Color> _chartColorItems;
        private string _chartTotalBalance;
        /// <summary>
        /// Static, so every instance shares the one value; Init reassigns it to en-US on each run.
        /// </summary>
        private static CultureInfo _culture;
        private bool _displayDoughnutChart;
        private bool _canDisplayAddAccountSheet;
        private bool _isExecuting;
        /// <summary>
        /// Holds the sheet option returned by the most recent GetTransferAccounts call from any
        /// tapped transfer row, whichever row ran last.
        /// </summary>
        private MoveMoneySheetOption _moveMoneySheetOption;
        private ICommand _goToExternalCommand;

        public static Action ForceRefreshAction;

        /// <summary>
        /// Like every setter in this region, this one raises PropertyChanged even when the same
        /// instance is assigned again. Bound views only see a brand-new collection when a new
        /// instance is assigned here, which is why Init builds a new ObservableRangeCollection
        /// before adding the external rows.
        /// </summary>
        public ObservableRangeCollection<UberTileItemObservableModel> UberTileItems
        {
            get => _uberTileItems;
            set
            {
                _uberTileItems = value;
                RaisePropertyChanged(nameof(UberTileItems));
            }
        }

        /// <summary>
        /// Reassigned on each Init from the filtered external accounts. RefreshPage clears it and
        /// then sets it to null, so views bound to it see an empty list before Init builds a new
        /// instance.
        /// </summary>
        public ObservableCollection<AccountAggregation> AccountAggregationItems
        {
            get => _aggregationAccounts;
            set
            {
                _aggregationAccounts = value;
                RaisePropertyChanged(nameof(AccountAggregationItems));
            }
        }

        public ObservableRangeCollection<Color> ChartColorItems
        {
            get => _chartColorItems;
            set
            {
                _chartColorItems = value;
                RaisePropertyChanged(nameof(ChartColorItems));
            }
        }

        public ObservableRangeCollection<DataItem> ChartItems
        {
            get => _chartItems;
            set
            {
                _chartItems = value;
                RaisePropertyChanged(nameof(ChartItems));
            }
        }

        public string ChartTotalBalance
        {
            get => _chartTotalBalance;
            set
            {
                _chartTotalBalance = value;
                RaisePropertyChanged(nameof(ChartTotalBalance));
            }
        }

        public bool DisplayDoughnutChart
        {
            get => _displayDoughnutChart;
            set
            {
                _displayDoughnutChart = value;
                RaisePropertyChanged(nameof(DisplayDoughnutChart));
            }
        }

        /// <summary>
        /// Setter only, so bindings cannot read the command back through this property.
        /// InitializeCommands writes _goToExternalCommand directly instead of going through this
        /// setter, so no change notification is raised for that assignment.
        /// </summary>
        public ICommand GoToExternalCommand
        {
            set
            {
                _goToExternalCommand = value;
                RaisePropertyChanged(nameof(GoToExternalCommand));
            }
        }

        /// <summary>
        /// Setter only; its backing field sits in the Commands region below and is set once in
        /// InitializeCommands.
        /// </summary>
        public ICommand TestContextMenu
        {
            set
            {
                _testContextMenu = value;
                RaisePropertyChanged(nameof(TestContextMenu));
            }
        }

        public ICommand FullScreenCommand
        {
            set
            {
                _fullScreenCommand = value;
                RaisePropertyChanged(nameof(FullScreenCommand));
            }
        }

        #endregion Props

        #region Commands

        private ICommand _testContextMenu;

        private ICommand _fullScreenCommand;

        #endregion Commands

        #region Methods

        /// <summary>
        /// Rebuilds every tile collection from the cache. As an async void override, callers such
        /// as RefreshPage cannot await it, and any exception inside the try lands in the catch
        /// block rather than reaching the caller. The pull-to-refresh flag is set on entry and
        /// cleared on each exit path: early return, normal end or catch.
        /// </summary>
        public sealed override async void Init()
        {
            try
            {
                IsPullToRefreshRunning = true;
                // IsBundlingCheck reports whether applications are in flight and supplies the
                // external accounts and application list that InflightBundlingApplications needs.
                var (isBundling, bundlingCheck) = await IsBundlingCheck(_preferencesService);
                if (isBundling)
                {
                    PullToRefreshText = "Checking Aggregations";
                    // The awaited Task.Run holds Init for the four-second delay before the cache
                    // is read. Because InflightBundlingApplications is async void, the run
                    // completes once that method reaches its first incomplete await, not when its
                    // API posts and alerts finish. The rest of Init therefore proceeds while those
                    // posts may still be running on the pool.
                    await Task.Run(async () =>
                    {
                        await Task.Delay(4000);
                        InflightBundlingApplications(bundlingCheck.ExternalAccounts, bundlingCheck.NewAccounts);
                    });
                }

                // The same cache key is read twice as two different types. Model drives the tile
                // rows, while the BankAccountsResponse view supplies the user data kept in
                // _accounts.
                Model = await LocalCacheHelper.GetCachedObject<BankAccountResponseDataModel>(
                    CachedObjects.BankObject);
                var newBankAccounts = await LocalCacheHelper.GetCachedObject<BankAccountsResponse>(
                    CachedObjects.BankObject);

                if (newBankAccounts != null)
                {
                    // Only refreshed when the second read returns something, so on a null read
                    // _accounts keeps whatever an earlier Init stored.
                    _accounts = newBankAccounts.ShallowCopy();
                }

                AddAutomationIds();

                // Without cached data there is nothing to show, so the spinner is stopped and the
                // existing collections are left as they were.
                if (Model == null)
                {
                    IsPullToRefreshRunning = false;

                    return;
                }

                #region CheckingAccounts

                // Each category query matches on a lower-cased substring of AccountType and keeps
                // only displayed, non-pending accounts. The categories can overlap: a type such as
                // "Share Certificate" contains both "share" and "certificate", so it is built here
                // and again in the savings query, and the Distinct step below settles which copy
                // stays.
                var checkingAccounts = (from account in Model.DepositAccounts.BankAccounts
                                        where (account.AccountType.ToLower().Contains("checking") ||
                                               account.AccountType.ToLower().Contains("club") ||
                                               account.AccountType.ToLower().Contains("share"))
                                        where account.Display == true
                                        where account.AccountStatus != Jalvitor.Udb.Models.Enums.AccountStatus.Pending
                                        select new UberTileItemObservableModel()
                                        {
                                            IfStatement = "",
                                            IsDepositAccount = true,
                                            ShouldHideTransfers = account.ShouldHideTransfers,
                                            AccountTypeCode = account.AccountTypeCode,
                                            AccountNumber = account.AccountNumber,
                                            AccountId = account.AccountId,
                                            AccountAlias = account.AccountAlias,
                                            AccountType = account.AccountType,
                                            AccountOpenedDate = account.AccountOpenedDate,
                                            RoutingNumber = account.RoutingNumber,
                                            Balance = account.Balance,
                                            TransferTo = account.TransferTo,
                                            TransferFrom = account.TransferFrom,
                                            BillPayment = account.BillPayment,
                                            RemoveProduct = account.RemoveProduct,
                                            ExternalAccount = account.ExternalAccount,
                                            Hold = account.Hold,
                                            AccountClosed = account.AccountClosed,
                                            AccountInternal = account.AccountInternal,
                                            DoNotDiplay = account.DoNotDiplay,
                                            Restricted = account.Restricted,
                                            AccountFrozen = account.AccountFrozen,

                                            ShouldHideMoveMoney = account.ShouldHideMoveMoney
                                        }).ToList();

                #endregion CheckingAccounts

                #region SavingAccounts

                // Savings-style accounts. A type such as "Money Market Savings" matches both this
                // query and the money-market query, producing two items that reach the merge.
                var savingAccounts = (from account in Model.DepositAccounts.BankAccounts
                                      where account.AccountType.ToLower().Contains("saving") ||
                                          account.AccountType.ToLower().Contains("vacation") ||
                                          account.AccountType.ToLower().Contains("certificate")
                                      where account.Display == true
                                      where account.AccountStatus != Jalvitor.Udb.Models.Enums.AccountStatus.Pending
                                      select new UberTileItemObservableModel()
                                      {
                                          IfStatement = "",
                                          IsDepositAccount = true,
                                          ShouldHideTransfers = account.ShouldHideTransfers,
                                          AccountTypeCode = account.AccountTypeCode,
                                          AccountNumber = account.AccountNumber,
                                          AccountId = account.AccountId,
                                          AccountAlias = account.AccountAlias,
                                          AccountType = account.AccountType,
                                          AccountOpenedDate = account.AccountOpenedDate,
                                          RoutingNumber = account.RoutingNumber,
                                          Balance = account.Balance,
                                          TransferTo = account.TransferTo,
                                          TransferFrom = account.TransferFrom,
                                          BillPayment = account.BillPayment,
                                          RemoveProduct = account.RemoveProduct,
                                          ExternalAccount = account.ExternalAccount,
                                          Hold = account.Hold,
                                          AccountClosed = account.AccountClosed,
                                          AccountInternal = account.AccountInternal,
                                          DoNotDiplay = account.DoNotDiplay,
                                          Restricted = account.Restricted,
                                          AccountFrozen = account.AccountFrozen,

                                          ShouldHideMoveMoney = account.ShouldHideMoveMoney
                                      }).ToList();

                #endregion SavingAccounts

                #region MoneyMarketCDAccounts

                // The "cd" test is a plain substring check, so any AccountType whose lower-cased
                // text contains those two letters in a row lands here, for example "CD 12 Month".
                var moneyMarketCdAccounts = (from account in Model.DepositAccounts.BankAccounts
                                             where account.AccountType.ToLower().Contains("money market") ||
                                                 account.AccountType.ToLower().Contains("cd")
                                             where account.Display == true
                                             where account.AccountStatus != Jalvitor.Udb.Models.Enums.AccountStatus.Pending
                                             select new UberTileItemObservableModel()
                                             {
                                                 IfStatement = "",
                                                 IsDepositAccount = true,
                                                 ShouldHideTransfers = account.ShouldHideTransfers,
                                                 AccountTypeCode = account.AccountTypeCode,
                                                 AccountNumber = account.AccountNumber,
                                                 AccountId = account.AccountId,
                                                 AccountAlias = account.AccountAlias,
                                                 AccountType = account.AccountType,
                                                 AccountOpenedDate = account.AccountOpenedDate,
                                                 RoutingNumber = account.RoutingNumber,
                                                 Balance = account.Balance,
                                                 TransferTo = account.TransferTo,
                                                 TransferFrom = account.TransferFrom,
                                                 BillPayment = account.BillPayment,
                                                 RemoveProduct = account.RemoveProduct,
                                                 ExternalAccount = account.ExternalAccount,
                                                 Hold = account.Hold,
                                                 AccountClosed = account.AccountClosed,
                                                 AccountInternal = account.AccountInternal,
                                                 DoNotDiplay = account.DoNotDiplay,
                                                 Restricted = account.Restricted,
                                                 AccountFrozen = account.AccountFrozen,

                                                 ShouldHideMoveMoney = account.ShouldHideMoveMoney
                                             }).ToList();

                #endregion MoneyMarketCDAccounts

                #region AutomobileAccounts

                // Loan accounts from here on set IsDepositAccount to false. This query keeps types
                // containing "automobile".
                var automobileAccounts = (from account in Model.LoanAccounts.BankAccounts
                                          where account.AccountType.ToLower().Contains("automobile")
                                          where account.Display == true
                                          where account.AccountStatus != Jalvitor.Udb.Models.Enums.AccountStatus.Pending
                                          select new UberTileItemObservableModel()
                                          {
                                              IfStatement = "",
                                              IsDepositAccount = false,
                                              ShouldHideTransfers = account.ShouldHideTransfers,
                                              AccountTypeCode = account.AccountTypeCode,
                                              AccountNumber = account.AccountNumber,
                                              AccountId = account.AccountId,
                                              AccountAlias = account.AccountAlias,
                                              AccountType = account.AccountType,
                                              AccountOpenedDate = account.AccountOpenedDate,
                                              RoutingNumber = account.RoutingNumber,
                                              Balance = account.Balance,
                                              TransferTo = account.TransferTo,
                                              TransferFrom = account.TransferFrom,
                                              BillPayment = account.BillPayment,
                                              RemoveProduct = account.RemoveProduct,
                                              ExternalAccount = account.ExternalAccount,
                                              Hold = account.Hold,
                                              AccountClosed = account.AccountClosed,
                                              AccountInternal = account.AccountInternal,
                                              DoNotDiplay = account.DoNotDiplay,
                                              Restricted = account.Restricted,
                                              AccountFrozen = account.AccountFrozen,

                                              ShouldHideMoveMoney = account.ShouldHideMoveMoney
                                          }).ToList();

                #endregion AutomobileAccounts

                #region HomeEquityAccounts

                // Loan accounts whose type contains "heloc direct" or "home equity"; the filters
                // and field mapping are the same as for the automobile query.
                var homeEquityAccounts = (from account in Model.LoanAccounts.BankAccounts
                                          where account.AccountType.ToLower().Contains("heloc direct") ||
                                              account.AccountType.ToLower().Contains("home equity")
                                          where account.Display == true
                                          where account.AccountStatus != Jalvitor.Udb.Models.Enums.AccountStatus.Pending
                                          select new UberTileItemObservableModel()
                                          {
                                              IfStatement = "",
                                              IsDepositAccount = false,
                                              ShouldHideTransfers = account.ShouldHideTransfers,
                                              AccountTypeCode = account.AccountTypeCode,
                                              AccountNumber = account.AccountNumber,
                                              AccountId = account.AccountId,
                                              AccountAlias = account.AccountAlias,
                                              AccountType = account.AccountType,
                                              AccountOpenedDate = account.AccountOpenedDate,
                                              RoutingNumber = account.RoutingNumber,
                                              Balance = account.Balance,
                                              TransferTo = account.TransferTo,
                                              TransferFrom = account.TransferFrom,
                                              BillPayment = account.BillPayment,
                                              RemoveProduct = account.RemoveProduct,
                                              ExternalAccount = account.ExternalAccount,
                                              Hold = account.Hold,
                                              AccountClosed = account.AccountClosed,
                                              AccountInternal = account.AccountInternal,
                                              DoNotDiplay = account.DoNotDiplay,
                                              Restricted = account.Restricted,
                                              AccountFrozen = account.AccountFrozen,

                                              ShouldHideMoveMoney = account.ShouldHideMoveMoney
                                          }).ToList();

                #endregion HomeEquityAccounts

                #region AggregationAccounts

                // External accounts need a non-null AccountId and must be displayed and not
                // pending. AllowTransferFrom != false admits both true and null, so only an
                // explicit false is excluded.
                var aggregationAccounts = (from account in Model.ExternalAccounts.ExternalBankAccounts
                                           where account.AccountId != null
                                           where account.AllowTransferFrom != false
                                           where account.Display == true
                                           where account.AccountStatus != Jalvitor.Udb.Models.Enums.AccountStatus.Pending
                                           select new AccountAggregation()
                                           {
                                               IfStatement = "",
                                               AllowTransferFrom = account.AllowTransferFrom,
                                               AllowTransferTo = account.AllowTransferTo,
                                               ExternalAccountHolderName = account.ExternalAccountHolderName,
                                               AccountTypeCode = account.AccountTypeCode,
                                               AccountNumber = account.AccountNumber,
                                               AccountId = account.AccountId,
                                               AccountAlias = account.AccountAlias,
                                               AccountType = account.AccountType,
                                               AccountOpenedDate = account.AccountOpenedDate,
                                               RoutingNumber = account.RoutingNumber,
                                               Balance = account.Balance,
                                               TransferTo = account.TransferTo,
                                               TransferFrom = account.TransferFrom,
                                               BillPayment = account.BillPayment,
                                               RemoveProduct = account.RemoveProduct,
                                               Card = account.Card,
                                               ExternalAccount = account.ExternalAccount,
                                               AccountInternal = account.AccountInternal,
                                           }).ToList();

                // A new collection instance is assigned so bindings pick up the fresh list through
                // the property's change notification.
                AccountAggregationItems = new ObservableCollection<AccountAggregation>(aggregationAccounts);

                #endregion AggregationAccounts

                #region CreditCardAccounts

                // Unlike the deposit and loan queries, credit cards have no AccountType test.
                // Every displayed, non-pending credit-card account is taken.
                var creditCardAccounts = (from account in Model.CreditCardAccounts.BankAccounts
                                          where account.Display == true
                                          where account.AccountStatus != Jalvitor.Udb.Models.Enums.AccountStatus.Pending
                                          select new UberTileItemObservableModel()
                                          {
                                              IfStatement = "",
                                              IsDepositAccount = false,
                                              ShouldHideTransfers = account.ShouldHideTransfers,
                                              AccountTypeCode = account.AccountTypeCode,
                                              AccountNumber = account.AccountNumber,
                                              AccountId = account.AccountId,
                                              AccountAlias = account.AccountAlias,
                                              AccountType = account.AccountType,
                                              AccountOpenedDate = account.AccountOpenedDate,
                                              RoutingNumber = account.RoutingNumber,
                                              Balance = account.Balance,
                                              TransferTo = account.TransferTo,
                                              TransferFrom = account.TransferFrom,
                                              BillPayment = account.BillPayment,
                                              RemoveProduct = account.RemoveProduct,
                                              ExternalAccount = account.ExternalAccount,
                                              Hold = account.Hold,
                                              AccountClosed = account.AccountClosed,
                                              AccountInternal = account.AccountInternal,
                                              DoNotDiplay = account.DoNotDiplay,
                                              Restricted = account.Restricted,
                                              AccountFrozen = account.AccountFrozen,

                                              ShouldHideMoveMoney = account.ShouldHideMoveMoney
                                          }).ToList();
                // One item for each deposit account that carries a Card object. The Display and
                // Pending filters are not applied here, so a card attached to a hidden or pending
                // deposit account still yields a row.
                var cardsOnFile = (from account in Model.DepositAccounts.BankAccounts.Select(x => x.Card)
                                   where account is not null
                                   select new UberTileItemObservableModel()
                                   {
                                       IfStatement = "",
                                       IsDepositAccount = false,
                                       ShouldHideTransfers = account.ShouldHideTransfers,
                                       AccountTypeCode = account.AccountTypeCode,
                                       AccountNumber = account.AccountNumber,
                                       AccountId = account.AccountId,
                                       AccountAlias = account.AccountAlias,
                                       AccountType = account.AccountType,
                                       AccountOpenedDate = account.AccountOpenedDate,
                                       RoutingNumber = account.RoutingNumber,
                                       Balance = account.Balance,
                                       TransferTo = account.TransferTo,
                                       TransferFrom = account.TransferFrom,
                                       BillPayment = account.BillPayment,
                                       RemoveProduct = account.RemoveProduct,
                                       ExternalAccount = account.ExternalAccount,
                                       Hold = account.Hold,
                                       AccountClosed = account.AccountClosed,
                                       AccountInternal = account.AccountInternal,
                                       DoNotDiplay = account.DoNotDiplay,
                                       Restricted = account.Restricted,
                                       AccountFrozen = account.AccountFrozen,
                                       ShouldHideMoveMoney = account.ShouldHideMoveMoney
                                   }).ToList();
                #endregion CreditCardAccounts
                
                // The category lists are concatenated in display order, then passed through Union
                // and Distinct. Distinct keeps the first occurrence under
                // UberTileEqualityComparer, so when an account appears in two categories, the copy
                // from the earlier category (checking before savings, for example) survives along
                // with its position.
                var accounts = checkingAccounts
                    .Concat(savingAccounts)
                    .Concat(moneyMarketCdAccounts)
                    .Concat(automobileAccounts)
                    .Concat(homeEquityAccounts)
                    .Concat(creditCardAccounts)
                    .Concat(cardsOnFile)
                    .Union(checkingAccounts)
                    .Union(savingAccounts)
                    .Union(moneyMarketCdAccounts)
                    .Union(automobileAccounts)
                    .Union(homeEquityAccounts)
                    .Union(creditCardAccounts)
                    .Distinct(new UberTileEqualityComparer())
                    .ToList();

                // Built like the aggregation list but without the AllowTransferFrom filter. The
                // trailing Where passes an account only when AllowTransferTo equals true or equals
                // false, so for a nullable flag a null value is dropped. These accounts feed the
                // per-account transfer rows further down.
                var transferOnlyAccounts = (from account in Model.ExternalAccounts.ExternalBankAccounts
                                            where account.AccountId != null
                                            where account.Display == true
                                            where account.AccountStatus != Jalvitor.Udb.Models.Enums.AccountStatus.Pending
                                            select new AccountAggregation()
                                            {
                                                IfStatement = "",
                                                AllowTransferFrom = account.AllowTransferFrom,
                                                AllowTransferTo = account.AllowTransferTo,
                                                ExternalAccountHolderName = account.ExternalAccountHolderName,
                                                AccountTypeCode = account.AccountTypeCode,
                                                AccountNumber = account.AccountNumber,
                                                AccountId = account.AccountId,
                                                AccountAlias = account.AccountAlias,
                                                AccountType = account.AccountType,
                                                AccountOpenedDate = account.AccountOpenedDate,
                                                RoutingNumber = account.RoutingNumber,
                                                Balance = account.Balance,
                                                TransferTo = account.TransferTo,
                                                TransferFrom = account.TransferFrom,
                                                BillPayment = account.BillPayment,
                                                RemoveProduct = account.RemoveProduct,
                                                Card = account.Card,
                                                ExternalAccount = account.ExternalAccount,
                                                AccountInternal = account.AccountInternal,
                                            }).Where(account => account.AllowTransferTo == true || account.AllowTransferTo == false)
                    .ToList();

                // Starts the tile list from the merged internal accounts; the external rows are
                // appended to this same instance below.
                UberTileItems = new ObservableRangeCollection<UberTileItemObservableModel>(accounts);

                for (int i = 0; i < aggregationAccounts.Count; i++)
                {
                    // Same true-or-false test as above, so an aggregation account with a null
                    // AllowTransferTo gets no tile row even though it stays in
                    // AccountAggregationItems.
                    if (aggregationAccounts[i].AllowTransferTo == true || aggregationAccounts[i].AllowTransferTo == false)
                    {
                        UberTileItems.Add(new UberTileItemObservableModel
                        {
                            IfStatement = "",
                            ExternalBankIcon = "external_bank_icon",
                            AllowTransferFrom = aggregationAccounts[i].AllowTransferFrom,
                            AllowTransferTo = aggregationAccounts[i].AllowTransferTo,
                            ExternalAccountHolderName = aggregationAccounts[i].ExternalAccountHolderName,
                            AccountTypeCode = aggregationAccounts[i].AccountTypeCode,
                            AccountNumber = aggregationAccounts[i].AccountNumber,
                            AccountId = aggregationAccounts[i].AccountId,
                            AccountAlias = aggregationAccounts[i].AccountAlias,
                            AccountType = aggregationAccounts[i].AccountType,
                            AccountOpenedDate = aggregationAccounts[i].AccountOpenedDate,
                            RoutingNumber = aggregationAccounts[i].RoutingNumber,
                            Balance = aggregationAccounts[i].Balance,
                            TransferTo = aggregationAccounts[i].TransferTo,
                            TransferFrom = aggregationAccounts[i].TransferFrom,
                            BillPayment = aggregationAccounts[i].BillPayment,
                            RemoveProduct = aggregationAccounts[i].RemoveProduct,
                            Card = aggregationAccounts[i].Card,
                            ExternalAccount = aggregationAccounts[i].ExternalAccount,
                            AccountInternal = aggregationAccounts[i].AccountInternal,
                            Hold = false,
                            AccountClosed = false,
                            DoNotDiplay = false,
                            Restricted = false,
                            AccountFrozen = false,
                            CardTransactionAllowed = false,
                            ShouldHideMoveMoney = false,
                            ShouldHideTransfers = false,
                            TransferFromText = "TRANSFER TO",
                            TransferFromIcon = "icon_transfer",
                            TransferFromClicked = new Command<UberTileItemObservableModel>(a =>
                            {
                                // The first argument is an empty AccountAggregation and the tapped
                                // row is the second. The returned navigation parameters open the
                                // transfer screen, and the sheet option is kept in the shared
                                // field.
                                var (navParams, moveMoneySheetOption) =
                                    NavigationService.GetTransferAccounts(
                                        new AccountAggregation(), a
                                    );
                                _moveMoneySheetOption = moveMoneySheetOption;
                                NavigationService.GoToTransfer(navParams);
                            }),
                            TransferToText = "REQUEST TO TRANSFER",
                            TransferToIcon = "icon_request_transfer",
                            TransferToClicked = new Command<UberTileItemObservableModel>(a =>
                            {
                            })
                        });
                    }
                }

                // Reset on every Init; because the field is static, the assignment also affects
                // other instances.
                _culture = new CultureInfo("en-US");

                LoadChartData(_accounts);

                // Switches the pull-to-refresh label from the aggregation text set on refresh to
                // the update text once the rows are built.
                SetUpdateText();

                // Transfer-only rows are added only when the external data carries a
                // NotRegisteredExternalPartyIds list; its contents are not examined, only whether
                // it is null.
                if (Model.ExternalAccounts.NotRegisteredExternalPartyIds != null)
                {
                    // Internal accounts are the merged items whose ExternalAccount is false. Each
                    // one is paired with external accounts whose ExternalPartyId string equals its
                    // SourcePartyId.ToString().
                    var internalAccounts = accounts.Where(x => x.ExternalAccount == false).ToList();
                    foreach (var internalAccount in internalAccounts)
                    {
                        // Builds the "TRANSFER TO" rows for this internal account. The tap passes
                        // the tapped row first and the internal account second to
                        // GetTransferAccounts. Each lambda captures the foreach variable, which is
                        // a fresh variable per iteration in C#, so every command keeps its own
                        // internal account.
                        var transferOnlyToFrom = (from z in transferOnlyAccounts
                                                  where internalAccount.SourcePartyId.ToString() ==
                                                        z.ExternalPartyId
                                                  where internalAccount.ExternalAccount == false
                                                  select new UberTileItemObservableModel()
                                                  {
                                                      IfStatement = "",
                                                      ExternalBankIcon = "external_bank_icon",
                                                      AllowTransferFrom = z.AllowTransferFrom,
                                                      AllowTransferTo = z.AllowTransferTo,
                                                      ExternalAccountHolderName = z.ExternalAccountHolderName,
                                                      AccountTypeCode = z.AccountTypeCode,
                                                      AccountNumber = z.AccountNumber,
                                                      AccountId = z.AccountId,
                                                      AccountAlias = z.AccountAlias,
                                                      AccountType = z.AccountType,
                                                      AccountOpenedDate = z.AccountOpenedDate,
                                                      RoutingNumber = z.RoutingNumber,
                                                      Balance = z.Balance,
                                                      TransferTo = z.TransferTo,
                                                      TransferFrom = z.TransferFrom,
                                                      BillPayment = z.BillPayment,
                                                      RemoveProduct = z.RemoveProduct,
                                                      Card = z.Card,
                                                      ExternalAccount = z.ExternalAccount,
                                                      AccountInternal = z.AccountInternal,
                                                      Hold = false,
                                                      AccountClosed = false,
                                                      DoNotDiplay = false,
                                                      Restricted = false,
                                                      AccountFrozen = false,
                                                      CardTransactionAllowed = false,
                                                      ShouldHideMoveMoney = false,
                                                      ShouldHideTransfers = false,
                                                      TransferFromText = "TRANSFER TO",
                                                      TransferFromIcon = "icon_transfer",
                                                      TransferFromClicked = new Command<UberTileItemObservableModel>(a =>
                                                      {
                                                          var (navParams, moveMoneySheetOption) =
                                                              NavigationService.GetTransferAccounts(
                                                                  a, internalAccount
                                                              );
                                                          _moveMoneySheetOption = moveMoneySheetOption;
                                                          NavigationService.GoToTransfer(navParams);
                                                      }),
                                                      TransferToText = "REQUEST TO TRANSFER",
                                                      TransferToIcon = "icon_request_transfer",
                                                      TransferToClicked = new Command<UberTileItemObservableModel>(a =>
                                                      {
                                                      })
                                                  }).ToList();
                        // Builds the same matches again as "TRANSFER FROM" rows, this time with
                        // the internal account first and the tapped row second. Each match
                        // therefore yields two rows. Worked example: two internal accounts sharing
                        // a SourcePartyId that matches one external account add four rows in
                        // total.
                        var transferOnlyFromTo = (from z in transferOnlyAccounts
                                                  where internalAccount.SourcePartyId.ToString() ==
                                                        z.ExternalPartyId
                                                  where internalAccount.ExternalAccount == false
                                                  select new UberTileItemObservableModel()
                                                  {
                                                      IfStatement = "",
                                                      ExternalBankIcon = "external_bank_icon",
                                                      AllowTransferFrom = z.AllowTransferFrom,
                                                      AllowTransferTo = z.AllowTransferTo,
                                                      ExternalAccountHolderName = z.ExternalAccountHolderName,
                                                      AccountTypeCode = z.AccountTypeCode,
                                                      AccountNumber = z.AccountNumber,
                                                      AccountId = z.AccountId,
                                                      AccountAlias = z.AccountAlias,
                                                      AccountType = z.AccountType,
                                                      AccountOpenedDate = z.AccountOpenedDate,
                                                      RoutingNumber = z.RoutingNumber,
                                                      Balance = z.Balance,
                                                      TransferTo = z.TransferTo,
                                                      TransferFrom = z.TransferFrom,
                                                      BillPayment = z.BillPayment,
                                                      RemoveProduct = z.RemoveProduct,
                                                      Card = z.Card,
                                                      ExternalAccount = z.ExternalAccount,
                                                      AccountInternal = z.AccountInternal,
                                                      Hold = false,
                                                      AccountClosed = false,
                                                      DoNotDiplay = false,
                                                      Restricted = false,
                                                      AccountFrozen = false,
                                                      CardTransactionAllowed = false,
                                                      ShouldHideMoveMoney = false,
                                                      ShouldHideTransfers = false,
                                                      TransferFromText = "TRANSFER FROM",
                                                      TransferFromIcon = "icon_transfer",
                                                      TransferFromClicked = new Command<UberTileItemObservableModel>(a =>
                                                      {
                                                          var (navParams, moveMoneySheetOption) =
                                                              NavigationService.GetTransferAccounts(
                                                                  internalAccount, a
                                                              );
                                                          _moveMoneySheetOption = moveMoneySheetOption;
                                                          NavigationService.GoToTransfer(navParams);
                                                      }),
                                                      TransferToText = "REQUEST TO TRANSFER",
                                                      TransferToIcon = "icon_request_transfer",
                                                      TransferToClicked = new Command<UberTileItemObservableModel>(a =>
                                                      {
                                                      })
                                                  }).ToList();
                        // AddRange on the range collection adds each non-empty batch in one
                        // operation.
                        if (transferOnlyToFrom.Any())
                            UberTileItems.AddRange(transferOnlyToFrom);
                        if (transferOnlyFromTo.Any())
                            UberTileItems.AddRange(transferOnlyFromTo);
                    }
                }

                // Runs after all rows exist, so external and transfer-only rows whose AccountType
                // mentions credit card are described too.
                AddADADescription();
                IsPullToRefreshRunning = false;
            }
            catch (Exception e)
            {
                // The catch picks the id to attach to the error report. If the stored account id
                // equals the user's account number in _accounts, the stored FF code is used.
                // Otherwise the FI id is encrypted with that account number.
                var localStoredAccountId = _localStorageKeyHandler.GetLocalAccountId();
                var localStoredFFCode = _localStorageKeyHandler.GetLocalFFCode();
                var localAccountId = _accounts.RetUser.AccountNumber;
                var localFFCode = _accounts.RetUser.FiId.Encrypt(localAccountId);

                var assignCorrectId = localStoredAccountId == localAccountId
                    ? localStoredFFCode
                    : localFFCode;

                // Reports the exception with that id under LocalKeys.AccountId, then stops the
                // spinner so the page does not stay in its refreshing state.
                AppCenterHelper.TrackError(e,
                    new Dictionary<string, string> { { LocalKeys.AccountId, assignCorrectId } });
                IsPullToRefreshRunning = false;
            }
        }

        /// <summary>
        /// Creates both refresh commands and the item commands. RefreshPage must exist before
        /// AltRefreshPage runs, because AltRefreshPage ends by executing it.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            RefreshPage = new Command(() =>
            {
                IsPullToRefreshRunning = true;
                PullToRefreshText = "Checking Aggregations";

                // These Clear calls assume the collections were built by an earlier Init. Clearing
                // first lets bound views drop their rows before Init assigns new instances.
                UberTileItems.Clear();
                ChartItems.Clear();
                ChartColorItems.Clear();
                AccountAggregationItems.Clear();
                // Setting the property to null raises a change notification; the field assignment
                // that follows leaves the same null in place.
                AccountAggregationItems = null;
                _aggregationAccounts = null;

                // Called without awaiting, since Init is async void, so the command returns while
                // the rebuild is still running; Init clears the spinner when it finishes.
                Init();
            });

            AltRefreshPage = new Command(async () =>
            {
                // When the device is offline, a connection-lost alert is shown and nothing is
                // reloaded or cleared.
                var internetConnected = DeviceHelper.CheckIfConnectedToInternet();

                if (internetConnected == false)
                {
                    await InternetHelper.ShowInternetConnectionLostAlert();

                    return;
                }

                // With a cached response from an earlier Init, the cache is reloaded for that
                // response's user before the rebuild; without one, the refresh runs on whatever
                // the cache already holds.
                if (_accounts is not null)
                {
                    LocalCacheHelper.LoadNewCache(_accounts.Axosnetuser.UserId);
                }

                // Delegates to RefreshPage so both refresh paths share the same clear-and-rebuild
                // steps.
                RefreshPage.Execute(default);
            });

            // Passes the tapped tile item to the ReservableMenuTest command.
            TestContextMenu = new Command<UberTileItemObservableModel>(a =>
            {
                ReservableMenuTest.Execute(a);
            });

            // Passes the tapped tile item to the FullScreenIn command.
            FullScreenCommand = new Command<UberTileItemObservableModel>(a =>
            {
                FullScreenIn.Execute(a);
            });

            // Opens the web browser through the navigation service each time the command runs.
            _goToExternalCommand = new Command(async () =>
            {
                await _navigationService.OpenWebBrowserAsync();
            });
        }

        /// <summary>
        /// The label shown after Init has built the rows, replacing "Checking Aggregations".
        /// </summary>
        private void SetUpdateText()
        {
            PullToRefreshText = "Checking for Updates";
        }

        /// <summary>
        /// Matches in-flight applications to external accounts, asks the application API for each
        /// one's status, and raises a tile alert for each status step it recognises. Work happens
        /// only when the InternalMode preference is true; with the default of false the method
        /// returns at once.
        /// </summary>
        private async void InflightBundlingApplications(
            List<AccountAggregation> aagAccounts,
            ObservableCollection<AllApplicationsResponse> applicationProgressList
        )
        {
            var mode = Preferences.Get(LocalKeys.InternalMode, false);

            bool debug = mode;

            if (debug)
            {
                // Writes the external-account count and each account's ExternalAccount flag to the
                // console.
                Console.WriteLine(aagAccounts.Count);
                foreach (var external in aagAccounts)
                    Console.WriteLine(external.ExternalAccount);
                // These three variables are reassigned from each status item before they are read,
                // so the starting values, including "CREATED", are never what the checks compare.
                var currentProcessor = default(string);
                var currentProcess = default(string);
                var currentStatus = "CREATED";
                var isExternalAAg = true;
                // A null application list skips all posts and alerts.
                if (applicationProgressList != null)
                {
                    foreach (var i in applicationProgressList)
                    {
                        // The application is tied to an external account when the account's
                        // ExternalPartyId, as a string, equals the application's AccountNumber. A
                        // null party id compares as null and never matches a non-null number.
                        var currentExtAccount = aagAccounts.FirstOrDefault(x =>
                            x.ExternalPartyId?.ToString() == i.AccountNumber
                        );
                        if (currentExtAccount != null)
                        {
                            // The request carries the DetailAuth1 header, the locally stored user
                            // id, FF code and account id, the application id and
                            // IsDataAggregationCheck = true. Bank id, id and return URL are left
                            // null.
                            var process = await _yourApplicationApiHandler.PostAppObject(new ()
                            {
                                Header = Enumeration.DetailAuth1,
                                DetailUserId = _localStorageKeyHandler.GetLocalUserId(),
                                DetailFiId = _localStorageKeyHandler.GetLocalFFCode(),
                                DetailBankId = null,
                                DetailChannel = "LaM",
                                DetailAppId = i.ApplicationId,
                                DetailId = null,
                                DetailRetUrl = null,
                                DetailAccountNumber = _localStorageKeyHandler.GetLocalAccountId(),
                                IsDataAggregationCheck = true,
                            });
                            // Each status item is checked on its own, so one response can raise
                            // several alerts, one per recognised item.
                            foreach (var item in process.StatusInfo.Status)
                            {
                                currentProcessor = item.Status.Processor;
                                currentProcess = item.Status.Substatus;
                                currentStatus = item.Status.MainStatus;
                                // For data-aggregation processors the substatus decides the alert.
                                // Both PENDING and CHECKED send the same payload of application,
                                // matched account and cached response. The alert service is
                                // resolved through DependencyService on every call rather than
                                // taken from the injected field.
                                if (
                                    currentProcessor == "DATA_AGG" || currentProcessor == "DATA_AGGV2"
                                )
                                {
                                    if (item.Status.Substatus == "PENDING")
                                    {
                                        DependencyService
                                            .Get<IHomeUbertTileAlerts>()
                                            .OnProcessPending(new ()
                                            {
                                                AllApplications = i,
                                                AggAccounts = currentExtAccount,
                                                bankAccountsResponse = _accounts
                                            });
                                    }
                                    else if (item.Status.Substatus == "CHECKED")
                                    {
                                        DependencyService
                                            .Get<IHomeUbertTileAlerts>()
                                            .OnProcessPending(new ()
                                            {
                                                AllApplications = i,
                                                AggAccounts = currentExtAccount,
                                                bankAccountsResponse = _accounts
                                            });
                                    }
                                }
                                else if (
                                    currentProcessor == "MICRO_DEPOSIT_V2"
                                    || currentProcessor == "MICRO_DEPOSIT"
                                )
                                {
                                    // For micro-deposit processors the main status decides
                                    // instead: CREATED sends the plain payload, and any other
                                    // status raises nothing.
                                    if (currentStatus == "CREATED")
                                    {
                                        DependencyService
                                            .Get<IHomeUbertTileAlerts>()
                                            .OnProcessPending(new ()
                                            {
                                                AllApplications = i,
                                                AggAccounts = currentExtAccount,
                                                bankAccountsResponse = _accounts
                                            });
                                    }
                                    else if (currentStatus == "VERIFIED")
                                    {
                                        // VERIFIED adds MicroDepositStatus = "VERIFIED" to the
                                        // payload, which is what lets the receiver tell this case
                                        // apart from the CREATED alert.
                                        DependencyService
                                            .Get<IHomeUbertTileAlerts>()
                                            .OnProcessPending(new ()
                                            {
                                                AllApplications = i,
                                                AggAccounts = currentExtAccount,
                                                MicroDepositStatus = "VERIFIED",
                                                bankAccountsResponse = _accounts
                                            });
                                    }
                                }
                            }
                        }
                        else if (i.Products.ProductTypeCode == "LOAN")
                        {
                            // This branch runs for applications with no matching external account
                            // whose product type code is LOAN. The request is the same as above,
                            // but currentExtAccount is null here, so the alerts carry a null
                            // AggAccounts.
                            var process = await _yourApplicationApiHandler.PostAppObject(new ()
                            {
                                Header = Enumeration.DetailAuth1,
                                DetailUserId = _localStorageKeyHandler.GetLocalUserId(),
                                DetailFiId = _localStorageKeyHandler.GetLocalFFCode(),
                                DetailBankId = null,
                                DetailChannel = "LaM",
                                DetailAppId = i.ApplicationId,
                                DetailId = null,
                                DetailRetUrl = null,
                                DetailAccountNumber = _localStorageKeyHandler.GetLocalAccountId(),
                                IsDataAggregationCheck = true,
                            });
                            foreach (var item in process.StatusInfo.Status)
                            {
                                currentProcessor = item.Status.Processor;
                                currentProcess = item.Status.Substatus;
                                currentStatus = item.Status.MainStatus;
                                // Loan applications only react to data-aggregation processors;
                                // micro-deposit statuses are ignored in this branch.
                                if (
                                    currentProcessor == "DATA_AGG" || currentProcessor == "DATA_AGGV2"
                                )
                                {
                                    if (item.Status.Substatus == "PENDING")
                                    {
                                        DependencyService
                                            .Get<IHomeUbertTileAlerts>()
                                            .OnProcessPending(new ()
                                            {
                                                AllApplications = i,
                                                AggAccounts = currentExtAccount,
                                                bankAccountsResponse = _accounts
                                            });
                                    }
                                    // This is a separate if rather than an else-if, but a
                                    // substatus cannot equal both PENDING and CHECKED, so at most
                                    // one alert is sent per status item.
                                    if (item.Status.Substatus == "CHECKED")
                                    {
                                        DependencyService
                                            .Get<IHomeUbertTileAlerts>()
                                            .OnProcessPending(new ()
                                            {
                                                AllApplications = i,
                                                AggAccounts = currentExtAccount,
                                                bankAccountsResponse = _accounts
                                            });
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets an accessibility description on every tile item whose lower-cased AccountType
        /// contains "credit card", including external rows appended by Init.
        /// </summary>
        private void AddADADescription()
        {
            var creditCards = UberTileItems
                .Where(x => x.AccountType.ToLower().Contains("credit card")).ToList();

            foreach (var card in creditCards)
            {
                // The balance is inserted with its default string conversion. Worked example: a
                // Balance of 150.25 gives "Credit Card with a balance of 150.25".
                card.ADACreditCardDescription = $"Credit Card with a balance of {card.Balance}";
            }
        }

        private void AddAutomationIds()
        {
        }

        private void LoadChartData(BankAccountsResponse bankAccountsResponse) { }
        
        private void DisposeUberTileCollection() { }
        
        private void OnAPIErrorReceived(Exception obj) { }
        
        #endregion
    }
}
