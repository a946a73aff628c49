/*
 * Backs the screen where the user sets an additional principal amount on top of a borrow payment.
 * Initialize reads navigation query parameters to seed the payment due and the additional
 * principal, either from a passed total and due amount or from a borrow account, and then
 * CalculateSummary derives the total from those two values. The save command hands the entered
 * Amount to the callback command read during Initialize, then resets navigation to the root and
 * opens the transfer page. Initialize must run before saving, because it is the only place the
 * callback command is assigned.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Resources;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using QueryParameters = Jalvitor.Udb.Mobile.Core.ViewModels.QueryParameters;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Models.Accounts;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.BorrowPayment
{
    public sealed partial class AdditionalPrincipalViewModel : BaseViewModel, IQueryAttributable
    {
        private string _title;
        private string _description;
        private string _amountErrorMessage;
        private string _amount;
        private decimal _paymentDue;
        private decimal _totalPayment;
        private string _additionalPrincipal;
        private INavigationService _navigationService;
        private ICommand _onSaveCallbackCommand;
        private NavigationBarType _navigationBar;
        private bool _saveEnabled;
        private TotalBreakdownModel _totalBreakdown;
        private bool _showTotalTooltip;
        private ICommand _saveCommand;
        private ICommand _totalBreakdownCommand;

        public NavigationBarType NavigationBar
        {
            get => _navigationBar;
            set { SetProperty(ref _navigationBar, value); }
        }

        public string AdditionalPrincipal
        {
            get => _additionalPrincipal;
            set { SetProperty(ref _additionalPrincipal, value); }
        }

        public decimal TotalPayment
        {
            get => _totalPayment;
            set { SetProperty(ref _totalPayment, value); }
        }

        public decimal PaymentDue
        {
            get => _paymentDue;
            set { SetProperty(ref _paymentDue, value); }
        }

        public string AmountErrorMessage
        {
            get => _amountErrorMessage;
            set { SetProperty(ref _amountErrorMessage, value); }
        }

        public string Amount
        {
            get => _amount;
            set { SetProperty(ref _amount, value); }
        }

        public string Title
        {
            get => _title;
            set { SetProperty(ref _title, value); }
        }

        public string Description
        {
            get => _description;
            set { SetProperty(ref _description, value); }
        }

        public bool SaveEnabled
        {
            set { SetProperty(ref _saveEnabled, value); }
        }

        public ICommand SaveCommand
        {
            get => _saveCommand;
            set { SetProperty(ref _saveCommand, value); }
        }

        public ICommand TotalBreakdownCommand
        {
            get => _totalBreakdownCommand;
            set { SetProperty(ref _totalBreakdownCommand, value); }
        }

        public AdditionalPrincipalViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override void Initialize()
        {
            NavigationBar = NavigationBarType.Cancel;
            // The ContentView parameter picks where the values come from. A value other than null
            // or "transactionHistory" skips both branches, which leaves AdditionalPrincipal unset,
            // so CalculateSummary treats it as 0 and the total equals whatever PaymentDue already
            // holds.
            var contentView = _navigationService.GetQueryParameter(PageParams.ContentView);

            switch (contentView)
            {
                case null:
                    TotalPayment = _navigationService.GetQueryParameter(QueryParameters.ValueAmount);
                    PaymentDue = _navigationService.GetQueryParameter(QueryParameters.PaymentDue);
                    // The additional principal is the passed total minus the due amount: a total
                    // of 550 and a due amount of 500 give "50". It is stored as text and parsed
                    // back on the next line for the breakdown.
                    AdditionalPrincipal = (_totalPayment - _paymentDue).ToString();
                    _totalBreakdown = new TotalBreakdownModel(_paymentDue, decimal.Parse(_additionalPrincipal), 0, null); // fees doesnt apply for the additonal principle
                    break;
                case "transactionHistory":
                    var account = (BorrowAccount)_navigationService.GetQueryParameter(QueryParameters.Account);
                    LoadValues(account, AmountType.SinglePayment, 0);
                    break;
            }

            // This runs after either branch, so TotalPayment is set to the due amount plus the
            // additional principal. In the null branch this reproduces the passed total, since 500
            // + 50 = 550.
            CalculateSummary();
            Title = Labels.AdditionalPrincipal;
            Description = string.Format(Resources.Borrow.Labels.AdditionalPrincipalLabel);
            _showTotalTooltip = false;

            SaveEnabled = true;
            // This field stays null until this line runs, and OnNavigating passes the entered
            // amount to it.
            _onSaveCallbackCommand = _navigationService.GetQueryParameter(PageParams.OnSaveCallbackCommand);
        }

        public override void InitializeCommands()
        {
            // Saving goes through OnNavigating with a null argument, and OnNavigating does not
            // read that parameter.
            SaveCommand = new Command(() => OnNavigating<object>(null));
            // The toggle reads the backing field because ShowTotalTooltip has no getter.
            TotalBreakdownCommand = new Command(() => ShowTotalTooltip = !_showTotalTooltip);

            base.InitializeCommands();
        }

        public bool ShowTotalTooltip
        {
            set { SetProperty(ref _showTotalTooltip, value); }
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The incoming query dictionary is not read. The load-completed event comes from the
            // navigation service and is copied only when present, so otherwise the earlier value
            // is kept.
            if (_navigationService.GetQueryParameter(PageParams.LoadCompletedEvent) != null)
                base.LoadCompletedEvent = _navigationService.GetQueryParameter(PageParams.LoadCompletedEvent);
        }

        public override async void OnNavigating<TParam>(TParam parameter)
        {
            // This data is passed to the transfer page after navigation returns to the root, and
            // it names this view model as the parent.
            var postData = new Dictionary<string, object>()
            {
                { PageParams.ParentViewModel, this },
                { PageParams.FilterParameters, Pages.Payment }
            };

            AddEditListType addEditType;
            // A blank Amount passes an empty string to the callback instead of a number and opens
            // the transfer page with the extra true argument.
            if (!string.IsNullOrWhiteSpace(_amount))
            {
                // Text that does not parse stops the save silently, and no error message is set.
                if (!decimal.TryParse(_amount, out var additionalPrincipalAmount))
                    return;

                // Zero passes this check. Only negative values set the error message and stop the
                // save.
                if (additionalPrincipalAmount < 0)
                {
                    AmountErrorMessage = Resources.Payments.Labels.NegativeAmounEnterError;
                    return;
                }

                // The callback runs before the navigation stack is popped and the transfer page is
                // opened.
                PostCommandHelper.RunOrPostCommand(_onSaveCallbackCommand, AddEditListType.AdditionalPrincipal, SelectionListType.TransactionAmount, additionalPrincipalAmount);
                await _navigationService.PopToRootAsync(false);
                await _navigationService.OpenTransferPageAsync(postData);
            }
            else
            {
                addEditType = AddEditListType.AdditionalPrincipal;
                PostCommandHelper.RunOrPostCommand(_onSaveCallbackCommand, addEditType, SelectionListType.TransactionAmount, string.Empty);
                await _navigationService.PopToRootAsync(false);
                await _navigationService.OpenTransferPageAsync(postData, true);
            }
        }

        private void LoadValues(BorrowAccount borrowAccount, AmountType amountType, decimal additionalPrincipalValue)
        {
            // A null account leaves PaymentDue and AdditionalPrincipal unchanged.
            if (borrowAccount is null)
                return;

            PaymentDue = borrowAccount.MonthlyAmount;
            // The additional principal starts at zero, so the total computed afterwards equals the
            // account's monthly amount.
            AdditionalPrincipal = "0";
        }

        private void CalculateSummary()
        {
            // Null or unparsable text counts as zero: a due amount of 500 with "abc" gives a total
            // of 500.
            if (!decimal.TryParse(_additionalPrincipal, out decimal addPrincipal))
                addPrincipal = 0;

            TotalPayment = _paymentDue + addPrincipal;
        }
    }
}
