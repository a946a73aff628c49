/*
 * Lets the user tick the accounts an alert filter applies to, and keeps the See Results button
 * enabled only while at least one row is ticked. Initialize loads the grouped rows from
 * AlertActionDropdownFilters into AccountsCollection, and the ticks are kept on those row models.
 * The check box command only recomputes SeeResultsEnabled. The select-all command first ticks or
 * unticks the bank and loan rows, then recomputes it. See Results simply returns to the previous
 * page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Models.Accounts;
using System.Linq;
using Jalvitor.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts
{
    public sealed partial class AlertsAccountsFiltersViewModel : BaseViewModel
    {
        #region Variable

        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private bool _selectUnselectAllAccounts;
        /// <summary>
        /// Null until Initialize runs; both check box commands read it, so Initialize must run
        /// before either of them.
        /// </summary>
        private ObservableCollection<AlertsAccountsDisplayModel> _accountsDisplay;
        private bool _seeResultsEnabled;

        #endregion Variable

        #region Public Property

        public Command<object> CheckBoxCommand { private get; set; } = null!;

        public Command<object> SelectUnselectCommand { private get; set; } = null!;

        public ICommand SeeResultsCommand { private get; set; } = null!;

        public bool SelectUnselectAllAccounts
        {
            get => _selectUnselectAllAccounts;
            set => SetProperty(value, ref _selectUnselectAllAccounts);
        }

        public ObservableCollection<AlertsAccountsDisplayModel> AccountsCollection
        {
            get => _accountsDisplay;
            set => SetProperty(value, ref _accountsDisplay);
        }

        public bool SeeResultsEnabled
        {
            get => _seeResultsEnabled;
            set => SetProperty(value, ref _seeResultsEnabled);
        }

        #endregion Public Property

        #region Constructor

        public AlertsAccountsFiltersViewModel(IErrorService errorService, INavigationService navigationService)
        {
            _navigationService = navigationService;
            _errorService = errorService;
        }

        #endregion Constructor

        #region Initialize Commands

        /// <summary>
        /// Rows are loaded in Initialize, not OnAppearing, so coming back to this page does not
        /// reload them.
        /// </summary>
        public override void Initialize()
        {
            LoadAccountsList();
        }

        public override void InitializeCommands()
        {
            // Check box selection Command
            CheckBoxCommand = new Command<object>(CheckBoxCommandMethod);

            // Select Unselect  All Command
            SelectUnselectCommand = new Command<object>(SelectUnselectCommandMethod);

            // See Results Command
            SeeResultsCommand = AsyncCommand(() => ShowResults());
        }

        /// <summary>
        /// Used to return to alerts filters screen
        /// </summary>
        private async void ShowResults()
        {
            // Goes back without passing anything on; the selection stays on the row models in
            // AccountsCollection.
            await _navigationService.BackToPreviousPage();
        }

        #endregion Initialize Commands

        #region OnAppearing Commands

        public override void OnAppearing()
        {
        }

        #endregion OnAppearing Commands

        #region OnDisappearing Commands

        public override void OnDisappearing()
        {
        }

        #endregion OnDisappearing Commands

        #region Methods

        /// <summary>
        /// Load account ist to the view
        /// </summary>
        private void LoadAccountsList()
        {
            // Each group in the collection holds its rows in AlertsAccountsModelProperty, and the
            // commands below scan those rows.
            AccountsCollection = AlertActionDropdownFilters.LoadAlertAccountFilter();
        }

        /// <summary>
        /// Ignores its argument and rescans every row in every group: groups {unticked} and
        /// {unticked, ticked} enable the button, while all rows unticked disable it.
        /// </summary>
        private void CheckBoxCommandMethod(object obj)
        {
            //If any account is selected, the button 'Show Results' is active
            bool enabledInAnyFilters = AccountsCollection.Any(c => c.AlertsAccountsModelProperty.Where(check => check.IsChecked).Count() > 0);

            SeeResultsEnabled = enabledInAnyFilters;
        }

        /// <summary>
        /// Branches on the current SelectUnselectAllAccounts value: true ticks rows, false unticks
        /// them.
        /// </summary>
        private void SelectUnselectCommandMethod(object obj)
        {
            //Controls the Select/Unselect of accounts
            if (SelectUnselectAllAccounts)
            {
                //Returns a grouping with the selected accounts
                List<VerticalAccount>? selectBankAccounts = AccountsCollection.SelectMany(x => x.AlertsAccountsModelProperty)
                                                                                    .Where(w => w.DataSource == nameof(VerticalAccount))
                                                                                        .Select(s => s.BankAccountsList!)
                                                                                        .ToList();

                if (selectBankAccounts != null)
                {
                    MarkerListChecker.MarkerIsCheckedAccountsList(selectBankAccounts);
                }

                // Selects all accounts in the Loan section
                AccountsCollection.SelectMany(x => x.AlertsAccountsModelProperty)
                                        .Where(w => w.DataSource == nameof(LoanAccount))
                                            .ForEach((f) =>
                                            {
                                                // Loan rows, matched by DataSource equal to
                                                // LoanAccount, are ticked directly.
                                                f.IsChecked = true;
                                            });

                //If any account is selected, the button 'Show Results' is active
                bool enabledInAnyFilters = AccountsCollection.Any(c => c.AlertsAccountsModelProperty.Where(check => check.IsChecked).Count() > 0);

                SeeResultsEnabled = enabledInAnyFilters;
            }
            else
            {
                // Unticks both bank and loan rows; rows with any other DataSource keep their
                // state, which is why the button is recomputed instead of simply being disabled.
                AccountsCollection.SelectMany(x => x.AlertsAccountsModelProperty)
                                        .Where(w => w.DataSource == nameof(VerticalAccount) || w.DataSource == nameof(LoanAccount))
                                            .ForEach((f) =>
                                            {
                                                f.IsChecked = false;
                                            });

                //If any account is still selected, the button 'Show Results' stays active
                SeeResultsEnabled = AccountsCollection.Any(c => c.AlertsAccountsModelProperty.Where(check => check.IsChecked).Count() > 0);
            }
        }

        #endregion Methods
    }
}
