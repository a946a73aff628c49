/*
 * Loads the closed bank, borrow and investment accounts and turns them into three bindable lists
 * of FullScreenListItem. Each time the page appears, LoadInformation shows a loading indicator and
 * waits for three API fetches to run together. It then clears the lists on the main thread and
 * refills them through the three DisplayAccounts overloads. Each overload groups accounts by
 * product-type key via ClosedAccountsMapper and adds them in the order of its key array.
 * Initialize must run before the first OnAppearing, because it creates the collections that the
 * load adds to.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts
{
    public sealed class ClosedAccountsOverviewViewModel : BaseViewModel
    {
        #region Variables
        /// <summary>
        /// The order of each key array sets the display order within its list. For example, all
        /// Checking accounts come before any Savings accounts, and accounts whose key is not listed
        /// are never shown.
        /// </summary>
        private readonly string[] _bankIds = { "Checking", "Savings", "MoneyMarket", "Certificate", "IndividualRetirementAccount" };
        private readonly string[] _borrowIds = { "Heloc", "Loan" };
        private readonly string[] _investmentIds = { "ManagedAccount", "SelfDirectedTradingAccount", "Investing" };

        /// <summary>
        /// Initialize replaces these each time it runs; a load only clears and refills them, so
        /// bound views keep the same instances between appearances.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _bankAccounts;
        private ObservableCollection<FullScreenListItem> _borrowAccounts;
        private ObservableCollection<FullScreenListItem> _investAccounts;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly INavigationService _navigationService;
        private ICommand _accountClickedCommand;
        #endregion Variables

        #region Properties 
        public ObservableCollection<FullScreenListItem> BankAccounts { get => _bankAccounts; set => _bankAccounts = value; }
        public ObservableCollection<FullScreenListItem> BorrowAccounts { get => _borrowAccounts; set => _borrowAccounts = value; }
        public ObservableCollection<FullScreenListItem> InvestAccounts { get => _investAccounts; set => _investAccounts = value; }
        public ICommand AccountClickedCommand { get => _accountClickedCommand; set => _accountClickedCommand = value; }
        // The customer whose applicants' accounts the page's list builders read, and the applicant shown.
        public ClosedAccountsPersona Persona { get; set; }
        public string PersonaId { get; set; }
        #endregion Properties 

        #region Constructor 
        public ClosedAccountsOverviewViewModel(INightlyMaintenanceService nightlyMaintenanceService,
                                               ILayoutManagerDetails layoutManagerDetails,
                                               IAccountApiHandler accountApiHandler,
                                               IInvestApiHandler investApiHandler,
                                               INavigationService navigationService) : base(nightlyMaintenanceService)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _accountApiHandler = accountApiHandler;
            _investApiHandler = investApiHandler;
            _navigationService = navigationService;
        }
        #endregion Constructor

        #region Methods 
        /// <summary>
        /// Creates empty collections for the lists to fill. Without this, the Add calls in
        /// DisplayAccounts would hit null fields, since only Clear guards against null.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            _bankAccounts = new ObservableCollection<FullScreenListItem>();
            _borrowAccounts = new ObservableCollection<FullScreenListItem>();
            _investAccounts = new ObservableCollection<FullScreenListItem>();
        }

        /// <summary>
        /// Reloads every time the page becomes visible, so returning to the page refreshes all
        /// three lists.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            LoadInformation();
        }

        public override void InitializeCommands()
        {
            // The ??= keeps an existing command, so repeated calls to InitializeCommands do not
            // replace a command a view is already bound to.
            _accountClickedCommand ??= new Command<FullScreenListItem>(async (arg) =>
            {
                // Ids are built from account.Id.ToString() in DisplayAccounts, so int.Parse turns
                // them back into the numeric id. Only the account field matching the item's list
                // is set; the other account fields stay null.
                await _navigationService.NavigateAsync(ClosedAccountSettingsView.Route,
                                                       new ClosedAccountsParameters
                                                       {
                                                           AccountId = int.Parse(arg.Id),
                                                           BorrowAccount = arg.BorrowAccount,
                                                           BankAccount = arg.BankAccount,
                                                           ManagedPortfolioAccount = arg.ManagedPortfolioAccount,
                                                           SelfDirectedTradingAccount = arg.SelfDirectedTradingAccount
                                                       });
            });
        }
      
        /// <summary>
        /// Returns without awaiting; the lists update later from the continuation, and callers
        /// cannot observe when loading ends.
        /// </summary>
        private void LoadInformation()
        {
            // The loading indicator is toggled on the main thread because it drives bound UI, and
            // this method may not be running there.
            Task dispatch = Device.InvokeOnMainThreadAsync(() =>
            {
                ShowLoading(true);
            });
            // The dispatch task is included so the continuation runs only after the indicator has
            // been shown. The continuation is added with default options, so it also runs if any
            // fetch faults or is cancelled. It reads the handlers' ClosedBankAccounts,
            // ClosedBorrowAccounts and ClosedInvestmentAccounts properties rather than the task
            // results.
            Task.WhenAll(dispatch,
                         _accountApiHandler.GetClosedBankAccountsAsync(),
                         _accountApiHandler.GetClosedBorrowAccountsAsync(),
                         _investApiHandler.GetClosedInvestmentAccountsAsync()).ContinueWith(response =>
            {
                // ObservableCollection changes raise notifications that bound views handle, so the
                // clearing and refilling happen on the main thread.
                Task dispatchNext = Device.InvokeOnMainThreadAsync(() =>
                {
                    ShowLoading(false);

                    // Clearing first keeps a reload from adding the previous results a second
                    // time.
                    _bankAccounts?.Clear();
                    _borrowAccounts?.Clear();
                    _investAccounts?.Clear();

                    // The compile-time type of each handler property picks which DisplayAccounts
                    // overload runs, and so which list it fills.
                    DisplayAccounts(_accountApiHandler.ClosedBankAccounts);
                    DisplayAccounts(_accountApiHandler.ClosedBorrowAccounts);
                    DisplayAccounts(_investApiHandler.ClosedInvestmentAccounts);
                });
            });
        }

        /// <summary>
        /// Adds closed bank accounts to BankAccounts, grouped by key in _bankIds order. A null
        /// response, a null AccountsAll or an empty AccountsAll adds nothing.
        /// </summary>
        private void DisplayAccounts(BankAccountsResponse response)
        {
            if (response?.AccountsAll != null && response.AccountsAll.Count > 0)
            {
                // The mapper receives the key array and the response. The result is looked up only
                // by those keys, so a missing key or an empty list is skipped.
                Dictionary<string, List<BankAccount>> filtered = ClosedAccountsMapper.MapFiltered(_bankIds, response);
                FullScreenListItem fullScreenListItem = new FullScreenListItem();

                foreach (string item in _bankIds)
                {
                    if (filtered.ContainsKey(item) && filtered[item].Count > 0)
                    {
                        foreach (BankAccount account in filtered[item])
                        {
                            if (account != null)
                            {
                                // Each account gets its own item, and the item keeps a reference
                                // to the account so the click command can pass it on. DisplayText
                                // is null when the product or its name is missing; otherwise it is
                                // the trimmed product name.
                                fullScreenListItem = new FullScreenListItem
                                {
                                    Id = account.Id.ToString(),
                                    DisplayText = account.Product?.ProductName?.Trim(),
                                    BankAccount = account
                                };

                                _bankAccounts.Add(fullScreenListItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the bank overload, applied to borrow accounts in _borrowIds order: Heloc
        /// accounts first, then Loan. Items carry the account in BorrowAccount and go into
        /// BorrowAccounts.
        /// </summary>
        private void DisplayAccounts(BorrowAccountResponse response)
        {
            if (response?.AccountsAll != null && response.AccountsAll.Count > 0)
            {
                Dictionary<string, List<BorrowAccount>> filtered = ClosedAccountsMapper.MapFiltered(_borrowIds, response);
                FullScreenListItem fullScreenListItem = new FullScreenListItem();

                foreach (string item in _borrowIds)
                {
                    if (filtered.ContainsKey(item) && filtered[item].Count > 0)
                    {
                        foreach (BorrowAccount account in filtered[item])
                        {
                            if (account != null)
                            {
                                fullScreenListItem = new FullScreenListItem
                                {
                                    Id = account.Id.ToString(),
                                    DisplayText = account.Product?.ProductName?.Trim(),
                                    BorrowAccount = account
                                };

                                _borrowAccounts.Add(fullScreenListItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps again for investment accounts in _investmentIds order, adding items to
        /// InvestAccounts. Items here store the account in BankAccount.
        /// </summary>
        private void DisplayAccounts(InvestAccountResponse response)
        {
            if (response?.AccountsAll != null && response.AccountsAll.Count > 0)
            {
                Dictionary<string, List<InvestBaseAccount>> filtered = ClosedAccountsMapper.MapFiltered(_investmentIds, response);
                FullScreenListItem fullScreenListItem = new FullScreenListItem();

                foreach (string item in _investmentIds)
                {
                    if (filtered.ContainsKey(item) && filtered[item].Count > 0)
                    {
                        foreach (BankAccount account in filtered[item])
                        {
                            if (account != null)
                            {
                                fullScreenListItem = new FullScreenListItem
                                {
                                    Id = account.Id.ToString(),
                                    DisplayText = account.Product?.ProductName?.Trim(),
                                    BankAccount = account
                                };

                                _investAccounts.Add(fullScreenListItem);
                            }
                        }
                    }
                }
            }
        }
        #endregion Methods 
    }
}
