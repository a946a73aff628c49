/*
 * Drives the account filter for the statements and documents screen. It works directly on the
 * account list held by the shared StatementsDocumentsData instance rather than on a copy of it.
 * Initialize builds the commands, and OnAppearing calls LoadAccountList, which sorts the accounts
 * that have a display name into open and closed sections and sets the select-all and See Results
 * flags. The checkbox and select-all commands write the checked state back to the shared list and
 * recompute those flags. OnDisappearing may empty the shared list, or start account-detail
 * requests whose results are written back into that same list.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Microsoft.AppCenter.Crashes;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    public sealed class StatementsDocumentsAccountsFilterViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;

        /// <summary>
        /// Bound to the select-all control. It is true only when at least one named account is
        /// checked and every open named account is among the checked ones.
        /// </summary>
        private bool _selectUnselectAllAccounts;
        private ObservableCollection<StatementsDocumentsAccountsDisplayModel> _documentsCollectionDisplay;
        private bool _seeResultsEnabled;
        /// <summary>
        /// Ids of the checked accounts, kept as a deferred LINQ query, so each Any or Count call
        /// enumerates the source list again.
        /// </summary>
        private IEnumerable<int> _onLoadSelectedAccounts;

        public Command<object> CheckBoxCommand { get; set; }
        public Command<object> SelectUnselectCommand { get; set; }
        public ICommand SeeResultsCommand { get; set; }

        public bool SelectUnselectAllAccounts
        {
            get => _selectUnselectAllAccounts;
            set => SetProperty(ref _selectUnselectAllAccounts, value);
        }

        public ObservableCollection<StatementsDocumentsAccountsDisplayModel> AccountsCollection
        {
            get => _documentsCollectionDisplay;
            set => SetProperty(ref _documentsCollectionDisplay, value);
        }

        public bool SeeResultsEnabled
        {
            get => _seeResultsEnabled;
            set => SetProperty(ref _seeResultsEnabled, value);
        }

        public StatementsDocumentsAccountsFilterViewModel(INavigationService navigationService, IErrorService errorService)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            
            _onLoadSelectedAccounts = Enumerable.Empty<int>();
            AccountsCollection = new ObservableCollection<StatementsDocumentsAccountsDisplayModel>();
        }

        /// <summary>
        /// The three command properties stay null until this runs.
        /// </summary>
        public sealed override void Initialize()
        {
            InitializeCommands();
        }

        public sealed override void InitializeCommands()
        {
            CheckBoxCommand = new Command<object>(CheckBoxCommandMethod);
            SelectUnselectCommand = new Command<object>(SelectUnselectCommandMethod);
            SeeResultsCommand = new Command(ShowResults);
        }

        /// <summary>
        /// Switches the tab before navigating, so the destination route opens on the changed tab.
        /// It runs as async void from the command, so the command does not await it.
        /// </summary>
        private async void ShowResults()
        {
            _navigationService.ChangeCurrentTab();
            await _navigationService.Navigate(Routes.StatementsDocumentsDestination);
        }

        public sealed override void OnAppearing()
        {
            LoadAccountList();
        }

        private void LoadAccountList()
        {
            try
            {
                IsBusy = true;
                // Accounts whose expanded display name is empty are left out of both sections and
                // out of every flag computed in this method.
                var nonEmptyAccounts = StatementsDocumentsData.Instance.AccountList.Where(f => f.AccountDisplayFullDetails.ExpandedDisplayName != string.Empty).ToList();
                // Open accounts are sorted by type text, then by ascending available balance, and
                // grouped by the same type text. GroupBy keeps the order in which keys first
                // appear, so the sections come out alphabetically by type and each section keeps
                // the balance order. Keys are upper-cased only for the section title.
                var OpenAccounts = nonEmptyAccounts.Where(w => w.AccountDisplayFullDetails.IsOpenedInSBank).OrderBy(w => w.AccountDisplayFullDetails.AccountTypeToDisplayString())
                    .ThenBy(t => t.AccountDisplayFullDetails.BalanceInformation.AvailableBalance).GroupBy(t => t.AccountDisplayFullDetails.AccountTypeToDisplayString())
                    .Select(f => new StatementsDocumentsAccountsDisplayModel { AccountTypeString = f.Key.ToUpper(), AccountsModel = f.ToList() });
                // Closed accounts get the same type sections but no balance ordering inside each
                // section.
                var ClosedAccounts = nonEmptyAccounts.Where(w => !w.AccountDisplayFullDetails.IsOpenedInSBank).OrderBy(w => w.AccountDisplayFullDetails.AccountTypeToDisplayString())
                    .GroupBy(w => w.AccountDisplayFullDetails.AccountTypeToDisplayString()).Select(f => new StatementsDocumentsAccountsDisplayModel { AccountTypeString = f.Key.ToUpper(), AccountsModel = f.ToList() });

                _onLoadSelectedAccounts = nonEmptyAccounts.Where(f => f.IsAccountChecked).Select(s => s.AccountId);

                // Example: open accounts 1 and 2 checked and closed account 3 unchecked gives 2 ==
                // 2, so the flag is true. Only 3 checked gives 0 != 2, so it is false. With no
                // open accounts at all, any checked closed account gives 0 == 0, so it is true.
                if (_onLoadSelectedAccounts.Any()
                    && nonEmptyAccounts.Where(w => w.AccountDisplayFullDetails.IsOpenedInSBank).Select(f => f.AccountId).Intersect(_onLoadSelectedAccounts).Count() == nonEmptyAccounts.Where(w => w.AccountDisplayFullDetails.IsOpenedInSBank).Count())
                {
                    SelectUnselectAllAccounts = true;
                }
                else
                {
                    SelectUnselectAllAccounts = false;
                }

                // Open sections always come before closed sections, and the whole collection is
                // replaced on every load.
                AccountsCollection = new ObservableCollection<StatementsDocumentsAccountsDisplayModel>(OpenAccounts.Concat(ClosedAccounts));

                // See Results follows the checked accounts on the shared list.
                if (_onLoadSelectedAccounts.Count() > 0)
                    SeeResultsEnabled = true;
                else
                    SeeResultsEnabled = false;
            }
            catch(Exception e)
            {
                // The error is tracked and shown through the error service. Flags set before the
                // failure keep their values.
                Crashes.TrackError(e);
                _errorService.HandleError(e.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Expects the tapped StatementsDocumentsAccountsModel, whose IsAccountChecked already
        /// holds the new state. Any other argument casts to null.
        /// </summary>
        public void CheckBoxCommandMethod(object obj)
        {
            var data = obj as StatementsDocumentsAccountsModel;

            // Copies the state onto the first list entry equal to data. An object that is not in
            // the list changes nothing there.
            if (StatementsDocumentsData.Instance.AccountList.Contains(data))
            {
                StatementsDocumentsData.Instance.AccountList.Where(f => f == data).FirstOrDefault().IsAccountChecked = data.IsAccountChecked;
            }

            // Unlike LoadAccountList, this counts checked accounts across the whole shared list,
            // including accounts without a display name, to decide whether See Results is enabled.
            _onLoadSelectedAccounts = StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).Select(s => s.AccountId);

            if (_onLoadSelectedAccounts.Count() > 0)
                SeeResultsEnabled = true;
            else
                SeeResultsEnabled = false;

            // Same rule as LoadAccountList: only accounts with a display name count, and with no
            // checks at all select-all stays false.
            var nonEmptyAccounts = StatementsDocumentsData.Instance.AccountList.Where(f => f.AccountDisplayFullDetails.ExpandedDisplayName != string.Empty).ToList();
            var nonEmptySelected = nonEmptyAccounts.Where(f => f.IsAccountChecked).Select(s => s.AccountId);
            if (nonEmptySelected.Any()
                && nonEmptyAccounts.Where(w => w.AccountDisplayFullDetails.IsOpenedInSBank).Select(f => f.AccountId).Intersect(nonEmptySelected).Count() == nonEmptyAccounts.Where(w => w.AccountDisplayFullDetails.IsOpenedInSBank).Count())
            {
                SelectUnselectAllAccounts = true;
            }
            else
            {
                SelectUnselectAllAccounts = false;
            }
        }

        /// <summary>
        /// Any argument whose text is not exactly "select" unselects. Only open accounts change,
        /// and checks on closed accounts stay as they were.
        /// </summary>
        public void SelectUnselectCommandMethod(object obj)
        {
            if (obj.ToString() == "select")
            {
                StatementsDocumentsData.Instance.AccountList.Where(f => f.AccountDisplayFullDetails.IsOpenedInSBank).ToList().ForEach(t => t.IsAccountChecked = true);
                SeeResultsEnabled = true;
            }
            else
            {
                StatementsDocumentsData.Instance.AccountList.Where(f => f.AccountDisplayFullDetails.IsOpenedInSBank).ToList().ForEach(t => t.IsAccountChecked = false);
                SeeResultsEnabled = false;
            }
            // Reloading rebuilds the sections and recomputes both flags from the named checked
            // accounts, which overrides the See Results value set above. For example, unselecting
            // while a named closed account is still checked leaves See Results enabled.
            LoadAccountList();
        }

        /// <summary>
        /// The first test counts every named account, checked or not, so the shared list is emptied
        /// only when no account has a display name.
        /// </summary>
        public sealed override void OnDisappearing()
        {
            if (StatementsDocumentsData.Instance.AccountList.Where(f => f.AccountDisplayFullDetails.ExpandedDisplayName != string.Empty).Select(s => s.IsAccountChecked).Count() == 0)
            {
                StatementsDocumentsData.Instance.AccountList = new List<StatementsDocumentsAccountsModel>();
            }

            // Requests details when any checked, open, named account has no transactions. The
            // request then goes out for every checked, open, named account, including those that
            // already have transactions, each as a separate call that is not awaited.
            if (StatementsDocumentsData.Instance.AccountList.Where(f => f.AccountDisplayFullDetails.IsOpenedInSBank && f.AccountTransactions.Count == 0 && f.AccountDisplayFullDetails.ExpandedDisplayName != string.Empty).Select(s => s.IsAccountChecked).Count(f => f) > 0)
            {
                StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked && f.AccountDisplayFullDetails.IsOpenedInSBank && f.AccountTransactions.Count >= 0 && f.AccountDisplayFullDetails.ExpandedDisplayName != string.Empty).ToList().ForEach(CallAccountDetailsApi);
            }
        }

        /// <summary>
        /// Each call sets IsBusy on entry and clears it when done. The returned transactions are
        /// written to the shared entry with the same AccountId, and a null result leaves the entry
        /// unchanged.
        /// </summary>
        private async void CallAccountDetailsApi(StatementsDocumentsAccountsModel f)
        {
            IsBusy = true;

            var result = await OlbStatementsDocumentsData.GetAccountDetailsData(f.AccountId.ToString());

            if (result != null)
            {
                StatementsDocumentsData.Instance.AccountList.Where(f => f.AccountId == result.AccountId).FirstOrDefault().AccountTransactions = result.AccountTransactions;
            }

            IsBusy = false;
        }
    }
}
