/*
 * Builds a borrowing summary tile from a BorrowAccountResponse: LoadData clears the previous rows,
 * adds an internal-loans row, at most one external row (external loans, or else external cards),
 * the chart totals and a fixed wire-instructions row, then sets automation ids. Row titles and
 * subtitles come from IUberTileItemHelper, resolved from Locator on each use and handed two
 * delegates that format the single-account and multi-account text. LoadChartData picks between a
 * loan chart and a card-only chart and fills the total, segments, colours and aggregation list
 * bound by the view. Commands exist only after Init has run InitializeCommands, and OnReload
 * empties three cache entries before asking General to reload.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Dashboard tile summarising internal loans, external loans or external credit cards, with a
    /// doughnut chart of the balances.
    /// </summary>
    public sealed partial class BorrowUberTileViewModel : VerticalTileBaseViewModel<BorrowAccountResponseDataModel, BorrowAccountResponse>
    {
        private readonly IMainThreadService _mainThreadService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly INavigationService _navigationService;
        private readonly IAppResourcesService _appResourcesService;
        private readonly IColorSelectorHelper _colorSelectorHelper;
        private readonly ICommandManager _commandManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        /// <summary>
        /// The item helper used for titles, totals and chart data is not held in a field; each
        /// method resolves it from Locator.Current at the point of use.
        /// </summary>
        private readonly IIconHelper _iconHelper;

        /// <summary>
        /// Backing field for the rows; LoadData empties them through ClearItems and repopulates
        /// them through AddItem.
        /// </summary>
        private ObservableRangeCollection<UberTileItemObservableModel> _uberTileItems;

        public ObservableRangeCollection<UberTileItemObservableModel> UberTileItems
        {
            get => _uberTileItems;
            set => UpdatePropertyValue(ref _uberTileItems, value);
        }

        public ObservableRangeCollection<Color> ChartColorItems
        {
            // Setter only; both assignments take the colours from the same chart-data result that
            // supplies ChartItems.
            set => UpdatePropertyValue(ref _chartColorItems, value);
        }

        /// <summary>
        /// Starts false and becomes true only when one of the two chart branches in LoadChartData
        /// runs.
        /// </summary>
        private bool _displayDoughnutChart = false;

        public bool DisplayDoughnutChart
        {
            get => _displayDoughnutChart;
            set => UpdatePropertyValue(ref _displayDoughnutChart, value);
        }

        /// <summary>
        /// Chart segments; replaced with a new collection on each chart load rather than edited in
        /// place.
        /// </summary>
        private ObservableRangeCollection<DataItem> _chartItems;

        public ObservableRangeCollection<DataItem> ChartItems
        {
            get => _chartItems;
            set => UpdatePropertyValue(ref _chartItems, value);
        }

        /// <summary>
        /// Holds text that is already formatted, so the view shows it as is; it is only assigned
        /// when a chart branch runs.
        /// </summary>
        private string _chartTotalBalance;

        public string ChartTotalBalance
        {
            get => _chartTotalBalance;
            set => UpdatePropertyValue(ref _chartTotalBalance, value);
        }

        /// <summary>
        /// A fixed en-US culture, so the TwoLetterISOLanguageName checks in this class read this
        /// instance and not the device culture.
        /// </summary>
        private static readonly CultureInfo _culture = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// Per-segment legend entries, built only in the loan chart branch of LoadChartData.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<AccountAggregation> _aggregationAccounts;
        public System.Collections.ObjectModel.ObservableCollection<AccountAggregation> AccountAggregationItems
        {
            get => _aggregationAccounts;
            set => UpdatePropertyValue(ref _aggregationAccounts, value);
        }

        /// <summary>
        /// Assigned once in InitializeCommands; the private setter keeps the view from replacing
        /// it.
        /// </summary>
        public ICommand GoToExternalCommand { get; private set; }

        private ICommand _fullScreenCommand;

        /// <summary>
        /// Setter only; the value is stored through UpdatePropertyValue so change notification is
        /// raised.
        /// </summary>
        public ICommand FullScreenCommand
        {
            set => UpdatePropertyValue(ref _fullScreenCommand, value);
        }

        /// <summary>
        /// Commands are created here, so bindings see null commands until Init has been called.
        /// </summary>
        public override void Init()
        {
            InitializeCommands();
        }

        /// <summary>
        /// The navigate commands disallow overlapping runs, so a second tap while one navigation is
        /// in flight is ignored.
        /// </summary>
        public override void InitializeCommands()
        {
            // Reloading goes through OnReload so the cached responses are removed first.
            ReloadCommand = new AsyncCommand(OnReload);
            // The helper receives the _goToCommand field by reference; running the command raises
            // General's GoToCommand with ClickAccountProduct and the tapped model as payload.
            GoToCommand = CommandFactory.BaseCommand<BorrowAccountResponseDataModel>(ref _goToCommand, async model => await General.EventHelper.GoToCommand.ExecuteAsync(this, new EventArgsResult(NameOf.ClickAccountProduct, model)));
            // OnNavigateToInternal is invoked here, once, and its return value becomes the command
            // body.
            NavigateToInternalCommand = new AsyncCommand(OnNavigateToInternal(), allowsMultipleExecutions: false);
            // Same pattern as the internal command: the method runs during initialisation and its
            // result is what each tap executes.
            NavigateToExternalCommand = new AsyncCommand(OnNavigateToExternal(), allowsMultipleExecutions: false);

            // Unlike the two navigate commands, this one has no overlap guard and sends
            // NavigateToExternal with no model.
            GoToExternalCommand = new AsyncCommand(async () => await General.EventHelper.GoToCommand.ExecuteAsync(this, new EventArgsResult(NameOf.NavigateToExternal)));
        }

        /// <summary>
        /// The three cached account responses are removed before reloading so the reload fetches
        /// fresh data instead of serving the cache.
        /// </summary>
        async Task OnReload()
        {
            // Each removal is awaited, so all three entries are gone before the reload below
            // starts.
            await _localCacheHelper.RemoveAsync(_localStorageKeyHandler.BorrowQuestKey);
            await _localCacheHelper.RemoveAsync(_localStorageKeyHandler.AccountCardQuestKey);
            await _localCacheHelper.RemoveAsync(_localStorageKeyHandler.AccountQuestKey);
            // Runs only after the three removals finish; starting it earlier could read data still
            // in the cache.
            await General.ReLoadCommand.ExecuteAsync();
        }

        /// <summary>
        /// Items are cleared and DisplayData dropped first, so a reload never shows rows from the
        /// previous response.
        /// </summary>
        void LoadData(BorrowAccountResponse borrowAccountResponse)
        {
            // Hides the tile content while rows are rebuilt; it is set back to true only on the
            // data path.
            DisplayData = false;

            ClearItems();

            // ExternalAccounts and ExternalCreditCards are enumerated without null checks, so they
            // must be non-null whenever Credits is present.
            if (borrowAccountResponse?.Credits != null)
            {
                // Called in this order: internal loans, then the external row, then the chart,
                // then the fixed description row.
                LoadInternalAccounts(borrowAccountResponse.Credits.InternalAccounts);
                // ToList materialises both external sequences once for the external row builder.
                LoadExternalAccounts(borrowAccountResponse.Credits.ExternalAccounts.ToList(), borrowAccountResponse.Credits.ExternalCreditCards.ToList());
                // The chart receives the original sequences; LoadChartData materialises the
                // external ones again for each helper call.
                LoadChartData(borrowAccountResponse.Credits.InternalAccounts, borrowAccountResponse.Credits.ExternalAccounts, borrowAccountResponse.Credits.ExternalCreditCards);
                // The wire-instructions row is added only when Credits is present, never in the
                // no-data case.
                AddADADescription();
                DisplayData = true;
            }
            else
            {
                // Shown when the response itself or its Credits is null.
                DisplayNoData = true;
            }

            // Automation ids are assigned in both the data and no-data cases.
            AddAutomationIds();
        }

        /// <summary>
        /// A null or empty list adds no row, because the null-conditional Any() compares against
        /// true.
        /// </summary>
        void LoadInternalAccounts(IEnumerable<BorrowAccount> internalAccountList)
        {
            if (internalAccountList?.Any() == true)
            {
                // The helper calls each delegate with a number nbr; 1 selects the single-account
                // text, any other value the count text.
                var item = Locator.Current.GetService<IUberTileItemHelper>()
                              .GetBorrowInternalTitleSubtitle(internalAccountList,
                                                                   (nbr) =>
                                                                   {
                                                                       // Keeps visible, non-matured loans with a positive
                                                                       // balance, excluding lines of credit, home equity
                                                                       // and credit card merchant accounts; the balance is
                                                                       // formatted only when exactly one account qualifies.
                                                                       var _item = internalAccountList.Where(p => p.MatureDate < ConstantHelper.MatureAccountDefault && p.LoanBalance > 0 && p.LoanBalance != null && p.LoanBalance != 0
                                                                       && p.AccountType.Description != null && p.AccountType.Description != "Line of Credit" && !p.AccountType.Description.Contains("Home Equity")
                                                                       && !p.AccountType.Description.Contains("Credit Card Merchant")  && p.IsVisibleOnARMMW).ToList();
                                                                       // For one account the balance is shown; for "ID"
                                                                       // culture it uses N2 with Constants.NumberFormat,
                                                                       // otherwise currency "C". For several, the count is
                                                                       // shown.
                                                                       return nbr == 1 ? _item.First().LoanBalance == null ? (_culture.TwoLetterISOLanguageName == "ID" ? "0"
                                                                                                                                                                        : _item[0].LoanBalance?.ToString("C")) : _culture.TwoLetterISOLanguageName ==
                                                                                                                                                                        "ID"
                                                                                                                             ? _item.First()
                                                                                                                                    .LoanBalance?.ToString("N2", Constants.NumberFormat)
                                                                                                                             : _item.First().LoanBalance?.ToString("C")
                                                                                       : _item.Count.ToString();
                                                                   },
                                                                   (nbr) =>
                                                                   {
                                                                       // The same filter as the title delegate, recomputed
                                                                       // here so the subtitle counts exactly the accounts
                                                                       // the title used; null balances already fail the
                                                                       // lifted "> 0" comparison.
                                                                       var _item = internalAccountList.Where(p => p.MatureDate < ConstantHelper.MatureAccountDefault && p.LoanBalance > 0 && p.LoanBalance != null && p.LoanBalance != 0
                                                                       && p.AccountType.Description != null && p.AccountType.Description != "Line of Credit" && !p.AccountType.Description.Contains("Home Equity")
                                                                       && !p.AccountType.Description.Contains("Credit Card Merchant") && p.IsVisibleOnARMMW).ToList();
                                                                       // One account shows its type description; several
                                                                       // show the count, e.g. "3 Accounts".
                                                                       return nbr == 1 ? getAccountTypeDescriptionWithCapitalCase(_item.First()): $"{_item.Count}" + " Accounts";
                                                                   },
                                                                   BorrorProductVerticalKey.InternalLoans.GetDescription()).AsItem();

                // Registered under InternalAccounts and the InternalLoans vertical key.
                AddItem(UberProductType.InternalAccounts, BorrorProductVerticalKey.InternalLoans, item);
            }
        }
        /// <summary>
        /// External loans take precedence: credit cards are listed only when there are no external
        /// loan accounts.
        /// </summary>
        void LoadExternalAccounts(IEnumerable<BorrowAccount> externalAccountList, IEnumerable<BorrowAccount> externalCreditCardList)
        {
            // The branch is chosen on the unfiltered list, so external loans that all fail the
            // filter still take this path and the card list is not used.
            if (externalAccountList.Any())
            {
                // Rows are built from external loans here, with ConstantHelper.ExternalLoans
                // passed as the category.
                var extItem = Locator.Current.GetService<IUberTileItemHelper>().GetBorrowExternalTitleSubtitle(
                                                                                                                   externalAccountList,
                                                                                                                   (nbr) =>
                                                                                                                   {
                                                                                                                       // For a single loan the title is its balance through
                                                                                                                       // "{0:C}" in the current culture, e.g. a balance of
                                                                                                                       // 850.5 prints as that culture's currency text for
                                                                                                                       // 850.50.
                                                                                                                       var getExtAccountValue = externalAccountList.Where(p => p.MatureDate < ConstantHelper.MatureAccountDefault && p.LoanBalance > 0 && p.LoanBalance != null && p.LoanBalance != 0
                                                                                                                       && p.AccountType.Description != null && p.AccountType.Description != "Line of Credit" && !p.AccountType.Description.Contains("Home Equity")
                                                                                                                       && !p.AccountType.Description.Contains("Credit Card Merchant") && p.IsVisibleOnARMMW);
                                                                                                                       return nbr == 1
                                                                                                                           ? (_culture.TwoLetterISOLanguageName == "ID") ? getExtAccountValue.First().LoanBalance?.ToString("N2", Constants.NumberFormat) : string.Format("{0:C}", getExtAccountValue.First().LoanBalance)
                                                                                                                           : getExtAccountValue.Count().ToString();
                                                                                                                   },
                                                                                                                   (nbr) =>
                                                                                                                   {
                                                                                                                       // Filter matching the title delegate; Count()
                                                                                                                       // re-runs the Where each time it is evaluated.
                                                                                                                       var loanAccountValue = externalAccountList.Where(p => p.MatureDate < ConstantHelper.MatureAccountDefault && p.LoanBalance > 0 && p.LoanBalance != null && p.LoanBalance != 0
                                                                                                                       && p.AccountType.Description != null && p.AccountType.Description != "Line of Credit" && !p.AccountType.Description.Contains("Home Equity")
                                                                                                                       && !p.AccountType.Description.Contains("Credit Card Merchant") && p.IsVisibleOnARMMW);

                                                                                                                       // Several loans read as a count, e.g. "2 Loans".
                                                                                                                       return nbr == 1 ? getAccountTypeDescriptionWithCapitalCase(loanAccountValue.First())
                                                                                                                           : $"{loanAccountValue.Count().ToString()}" + " Loans";

                                                                                                                   },
                                                                                                                   ConstantHelper.ExternalLoans).AsItem();
                // Shares the product type and vertical key with the card row below; the else-if
                // guarantees only one of them is added per load.
                AddItem(UberProductType.ExternalAccounts, BorrorProductVerticalKey.ExternalLoans, extItem);
            }
            else if (externalCreditCardList.Any())
            {
                // The RESID value is left-padded to four characters with zeros, e.g. 7 becomes
                // "0007" while 12345 stays "12345".
                var externalCreditCardListItem = Locator.Current
                                      .GetService<IUberTileItemHelper>()
                                      .GetBorrowExternalTitleSubtitle(externalCreditCardList,
                                                                      (nbr) =>
                                                                      {
                                                                          var sortedList = new List<BorrowAccount>();
                                                                          // First() throws on an empty list, but this branch
                                                                          // runs only when the card list has at least one
                                                                          // entry.
                                                                          var accountType = externalCreditCardList
                                                                              .First().External.OverallItems.BankTypeDescription.ToLower();
                                                                          // Cards drop the mature-date test but keep a
                                                                          // positive balance, and are sorted ascending, so
                                                                          // with balances 300 and 50 the single-card title
                                                                          // uses 50.
                                                                          sortedList = externalCreditCardList?.Where(p => p.AccountType.Description != null && p.AccountType.Description != "Line of Credit" && !p.AccountType.Description.Contains("Home Equity")
                                                                       && !p.AccountType.Description.Contains("Credit Card Merchant") && p.IsVisibleOnARMMW && p.LoanBalance > 0)
                                                                                              .OrderBy(a => a.LoanBalance)
                                                                                              .ToList();

                                                                          if (nbr == 1)
                                                                          {
                                                                              if (_culture.TwoLetterISOLanguageName == "ID")
                                                                              {
                                                                                  return sortedList.First().LoanBalance?.ToString("N2", Constants.NumberFormat);
                                                                              }
                                                                              else
                                                                              {
                                                                                  // The filter above admits only positive, non-null
                                                                                  // balances, so the formatted value is never empty
                                                                                  // here.
                                                                                  return string.Format("{0:C}", sortedList.First().LoanBalance);
                                                                              }
                                                                          }
                                                                          else
                                                                          {
                                                                              // The count is of filtered cards, so cards with zero
                                                                              // balance or hidden on the app are not counted.
                                                                              return sortedList.Count().ToString();
                                                                          }
                                                                      },
                                                                      (nbr) =>
                                                                      {
                                                                          var sortedList = new List<BorrowAccount>();
                                                                          // Lowercased so "card" and "bank" match regardless
                                                                          // of how the bank type is cased.
                                                                          var item = externalCreditCardList.First().External.OverallItems.BankTypeDescription.ToLower();
                                                                          string type;
                                                                          // The card label depends on the first card's bank
                                                                          // type: "card" gives "Credit Cards", "bank" gives
                                                                          // "Bank Cards", otherwise the raw description is
                                                                          // used.
                                                                          if (item.Contains("card"))
                                                                          {
                                                                              type = "Credit";
                                                                          }
                                                                          else if (item.Contains("bank"))
                                                                          {
                                                                              type = "Bank";
                                                                          }
                                                                          else
                                                                          {
                                                                              // The raw text keeps its own casing, e.g. a bank
                                                                              // type "Store" yields "Store Cards".
                                                                              type = externalCreditCardList.First().External.OverallItems.BankTypeDescription;
                                                                          }

                                                                          // Filtered and sorted exactly as in the title
                                                                          // delegate, so a single-card subtitle names the same
                                                                          // card whose balance is shown.
                                                                          sortedList = externalCreditCardList?
                                                                              .Where(p => p.AccountType.Description != null && p.AccountType.Description
                                                                                    != "Line of Credit" && !p.AccountType.Description.Contains("Home Equity")
                                                                                            && !p.AccountType.Description.Contains("Credit Card Merchant")
                                                                                            && p.IsVisibleOnARMMW && p.LoanBalance > 0)
                                                                              .OrderBy(a => a.LoanBalance)
                                                                              .ToList();

                                                                          // Several cards read as a type label, e.g. "Credit
                                                                          // Cards" or "Bank Cards".
                                                                          return nbr == 1
                                                                              ? getAccountTypeDescriptionWithCapitalCase(sortedList.First())
                                                                              : $"{type} Cards";
                                                                      },
                                                                      ConstantHelper.ExternalLoans).AsItem(UberListItem.RESID, resid => resid.ToString().PadLeft(4, '0'));

                // Same key pair as the external loan row, so the view treats cards as the external
                // loans vertical.
                AddItem(UberProductType.ExternalAccounts, BorrorProductVerticalKey.ExternalLoans, externalCreditCardListItem);
            }
        }

        /// <summary>
        /// Four helper calls produce the totals, a colour, the loan chart data and the card chart
        /// data; one of two branches then fills the chart, or neither runs and the chart stays as
        /// it was.
        /// </summary>
        void LoadChartData(IEnumerable<BorrowAccount> internalAccountList, IEnumerable<BorrowAccount> externalAccountList, IEnumerable<BorrowAccount> externalCreditCardList)
        {
            // The result exposes accountBalance for loans and streetAccessAccountBalance with its
            // list item for cards; the branch test below reads all three.
            var itemTotal = Locator.Current.GetService<IUberTileItemHelper>().GetBorrowTotalBalance(
             internalAccountList,
             externalAccountList.ToList(),
             externalCreditCardList.ToList()
         );

            var totalColor = Locator.Current.GetService<IUberTileItemHelper>().getTotalBalanceColor(
            internalAccountList,
            externalAccountList.ToList(),
            externalCreditCardList
        );

            // Loan chart data covers internal and external loans only; cards are charted
            // separately below.
            var itemChartData = Locator.Current.GetService<IUberTileItemHelper>().GetBorrowChartData(
              internalAccountList,
              externalAccountList.ToList()
          );

            var itemsCreditCardACData = Locator.Current.GetService<IUberTileItemHelper>().createChartCreditCardData(
            externalCreditCardList.ToList()
      );

            // The full chart is drawn when there is any loan balance, or a street-access balance
            // whose item appears in the credit card chart data.
            if (itemTotal.accountBalance != 0 || (itemTotal.streetAccessAccountBalance != 0 && itemsCreditCardACData.ChartItems.Contains(itemTotal.streetAccessAccountListItems)))
            {
                string totalAmount;
                if (_culture.TwoLetterISOLanguageName == "ID")
                {
                    // Rounded to two decimals, then the integer part is grouped with
                    // FormatCurrencyIndonesia and a comma decimal separator added, e.g. 1234.5
                    // becomes "<grouped 1234>,5".
                    totalAmount = Math.Round(itemTotal.streetAccessAccountBalance, 2).ToString();

                    if (totalAmount.Split('.').Count() > 1)
                    {
                        totalAmount = _culture.TwoLetterISOLanguageName == "ID" ?
                                                               totalAmount.Split('.')[0].FormatCurrencyIndonesia() + "," + totalAmount.Split('.')[1] :
                                                                totalAmount.Split('.')[0].FormatCurrencyIndonesia();
                    }
                    else
                    {
                        totalAmount = _culture.TwoLetterISOLanguageName == "ID" ?
                                                                totalAmount.Split('.')[0].FormatCurrencyIndonesia() :
                                                                totalAmount.Split('.')[0].FormatCurrencyIndonesia();
                    }
                }
                else
                {
                   // Math.Round uses banker's rounding by default, so a midpoint such as 10.125
                   // becomes 10.12 before "{0:C2}" formats it in the current culture.
                   totalAmount = string.Format("{0:C2}", Math.Round(itemTotal.accountBalance, 2));
                }

                // Outside "ID" culture a single account shows its own balance as the total,
                // checked internal first, then external loans, then cards.
                if (_culture.TwoLetterISOLanguageName != "ID")
                {
                // Counts the unfiltered list, so a single account that the row filters would drop
                // still supplies the total.
                if (internalAccountList?.Count() == 1)
                {
                    // A null balance counts as 0, giving a zero currency amount rather than an
                    // empty total.
                    totalAmount = string.Format("{0:C2}", Math.Round(internalAccountList.First().LoanBalance ?? 0, 2));
                }
                else if (externalAccountList.ToList().Count == 1)
                {
                    totalAmount = string.Format("{0:C2}", Math.Round(externalAccountList.First().LoanBalance ?? 0, 2));
                }
                else if (externalCreditCardList.ToList().Count == 1)
                {
                    totalAmount = string.Format("{0:C2}", Math.Round(externalCreditCardList.First().LoanBalance ?? 0, 2));
                }
                }

                // The total is assigned before the segments, and both are replaced as new objects
                // so bindings are notified.
                ChartTotalBalance = totalAmount;
                ChartItems = new ObservableRangeCollection<DataItem>(itemChartData.ChartItems);
                ChartColorItems = new ObservableRangeCollection<Color>(itemChartData.ChartColorItems);

                // Reset to null before assigning a new collection so bindings see a change even
                // when the contents match.
                AccountAggregationItems = null;
                AccountAggregationItems = new System.Collections.ObjectModel.ObservableCollection<AccountAggregation>();

                // One legend entry per loan chart segment, copying colour, percentage, vertical
                // type and value; card segments are not added here.
                foreach (var item in itemChartData.ChartItems)
                {
                    AccountAggregation accountAggregation = new AccountAggregation();
                    accountAggregation.Color = item.Color;
                    accountAggregation.Percentage = item.Percentage;
                    accountAggregation.VerticalType = item.VerticalType;
                    accountAggregation.Value = item.Value;
                    AccountAggregationItems.Add(accountAggregation);
                }

                // Set after every chart property is filled, so the chart appears with complete
                // data.
                DisplayDoughnutChart = true;
            }
            else if (itemsCreditCardACData.ChartItems.Count > 0)
            {
                // Reached only when there is no loan balance and the street-access item is not
                // among the card chart items, but card segments exist.
                string totalAmount;
                if (_culture.TwoLetterISOLanguageName == "ID")
                {
                    totalAmount = itemTotal.streetAccessAccountBalance.ToString("N2", Constants.NumberFormat);
                }
                else
                {
                    // Uses the card total, e.g. 99.999 rounds to 100.00 before formatting.
                    totalAmount = string.Format("{0:C2}", Math.Round(itemTotal.streetAccessAccountBalance, 2));
                }

                ChartTotalBalance = totalAmount;
                // The aggregation list is not touched in this branch and keeps whatever the last
                // loan chart left.
                ChartItems = new ObservableRangeCollection<DataItem>(itemsCreditCardACData.ChartItems);
                ChartColorItems = new ObservableRangeCollection<Color>(itemsCreditCardACData.ChartColorItems);
                DisplayDoughnutChart = true;
            }
        }



        /// <summary>
        /// Adds the fixed "Need a physical bank account?" row after the account rows; the blank
        /// title keeps the row layout without text.
        /// </summary>
        void AddADADescription()
        {
            // A fresh model each load; ClearItems in LoadData removes the previous one first.
            UberTileItemObservableModel item = new UberTileItemObservableModel();

            item.Title = " ";
            item.Subtitle = "Need a physical bank account?";
            item.SubtitlePosition = 3;
            item.SubtitleTextDecorations = General.JsonDeserializerFormatted.TextDecorationsType(2.ToString());
            item.Background = "Transparent";
            item.IconSymbol = string.Empty;
            // Category and vertical come from the DomesticalWireInstructions key, so a tap on this
            // row routes as that vertical and not as a loan.
            item.Category = BorrorProductVerticalKey.DomesticalWireInstructions.GetDescription();
            item.Verticaltype = BorrorProductVerticalKey.DomesticalWireInstructions;
            item.ProductType = UberProductType.DomesticWireInstructions;
            // Uses the row's own product type and vertical, keeping AddItem's keys in step with
            // the model.
            AddItem(item.ProductType, item.Verticaltype, item);
        }

        /// <summary>
        /// Maps the "$.Title" path to the id "tv_loans_total" for UI automation.
        /// </summary>
        void AddAutomationIds()
        {
            List<AutomationIdent> automationIds = new List<AutomationIdent>();

            AutomationIdent automationId;

            automationId = new AutomationIdent();
            automationId.UberString = "$.Title";
            automationId.Automation = "tv_loans_total";
            automationIds.Add(automationId);

            // Replaces Automations with a new one-entry list on each load rather than appending to
            // it.
            Automations = automationIds;

        }

        /// <summary>
        /// Capitalises only the first letter and replaces a trailing " loan" with " Loan", e.g.
        /// "AUTO LOAN" becomes "Auto Loan"; an empty description throws in First().
        /// </summary>
        private string getAccountTypeDescriptionWithCapitalCase(BorrowAccount borrowAccount)
        {
            // Trimmed before lowercasing so leading spaces do not become the capitalised
            // character.
            var intialText = borrowAccount.AccountType.Description.Trim().ToLower();
            var firstChar = intialText.First();
            // Only the first character is uppercased; the rest stays lowercase, e.g. "HOME EQUITY"
            // becomes "Home equity".
            intialText = $"{firstChar.ToString().ToUpper()}{intialText.Substring(1).ToString()}";
            // The match must be past index 0 because it starts with a space, so a description
            // starting with "loan" is returned unchanged.
            var issubstring = intialText.IndexOf(" loan");
            // IndexOf finds the first " loan"; anything after it is dropped, e.g. "personal loan
            // account" gives index 8 and returns "Personal Loan".
            if (issubstring > 0)
            {
                return intialText.Substring(0, issubstring) + " Loan";
            }
            else
            {
                // Without " loan" past the first character the capitalised text is returned whole,
                // e.g. "MORTGAGE" gives "Mortgage".
                return intialText;
            }
        }
    }
}
