/*
 * Drives the screen for paying an existing payee: amount, source account and processing date.
 * InitializeAsync must run first: it reads the payee and its escaped name from the navigation
 * model and loads the internal bank accounts, preselecting the first. The review command then
 * reads the amount as currency in the current culture. It binds a new review page's view model,
 * fills it with a BillPayPaymentInformation and the payee name, and pushes it modally.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    /// <summary>
    /// The pay screen the recipients list opens for its payee (NavigateToPayUsingExistingRecipientAsync):
    /// the amount, the account it comes from and the date, handed on to the payment review.
    /// </summary>
    public sealed class PayUsingExistingRecipientViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        /// <summary>
        /// Set only by InitializeAsync and read by ReviewPaymentAsync for the payee id.
        /// </summary>
        private BillPayRecipientModel _recipient;
        private string _recipientName;
        private string _amount;
        private List<BankAccount> _accounts;
        private BankAccount _selectedAccount;
        /// <summary>
        /// Starts at today, the same as MinDate, so the picker opens on the earliest allowed date.
        /// </summary>
        private DateTime _selectedDate = DateTime.Today;

        public string RecipientName { get => _recipientName; set => SetProperty(ref _recipientName, value); }
        public string Amount { get => _amount; set => SetProperty(ref _amount, value); }
        public List<BankAccount> Accounts { get => _accounts; set => SetProperty(ref _accounts, value); }
        public BankAccount SelectedAccount { get => _selectedAccount; set => SetProperty(ref _selectedAccount, value); }
        public DateTime SelectedDate { get => _selectedDate; set => SetProperty(ref _selectedDate, value); }
        public DateTime MinDate => DateTime.Today;

        public ICommand ReviewPaymentCommand { get; set; }

        public PayUsingExistingRecipientViewModel(INavigationService navigationService, IAccountApiHandler accountApiHandler, INightlyMaintenanceService nightlyMaintenanceService) : base(nightlyMaintenanceService)
        {
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();
            ReviewPaymentCommand = new Command(async () => await ReviewPaymentAsync());
        }

        /// <summary>
        /// Takes the payee and its name from the navigation model and loads the accounts to pay from.
        /// </summary>
        public override async Task InitializeAsync(params object[] parameter)
        {
            // Only the first NavigationModel among the parameters counts; with none, the method
            // returns before any accounts load, leaving Accounts null.
            var parameters = parameter?.OfType<NavigationModel>().FirstOrDefault()?.NavigationParameter;
            if (parameters == null)
                return;
            _recipient = parameters[NavigationParameterTypes.PayeeModel.ToString()] as BillPayRecipientModel;
            // The name arrives percent-escaped, for example "Acme%20Co" becomes "Acme Co"; a
            // missing or non-string value gives an empty name.
            RecipientName = Uri.UnescapeDataString(parameters[NavigationParameterTypes.RecipientName.ToString()] as string ?? string.Empty);
            var accounts = await _accountApiHandler.GetBankAccountsAsync(CancellationToken.None, null);
            // Only the Internal accounts are offered; a null response yields an empty list, so
            // SelectedAccount becomes null.
            Accounts = accounts?.Internal?.ToList() ?? new List<BankAccount>();
            SelectedAccount = Accounts.FirstOrDefault();
        }

        /// <summary>
        /// Opens the review with the payment (an amount that doesn't read as money is sent as 0,
        /// which the bank refuses).
        /// </summary>
        private async Task ReviewPaymentAsync()
        {
            decimal.TryParse(Amount, NumberStyles.Currency, CultureInfo.CurrentCulture, out var amount);
            var page = new ReviewPaymentPage();
            _navigationService.BindViewModel(page);
            // If binding gave the page any other view model, nothing is pushed and the command
            // ends silently.
            if (!(page.BindingContext is ReviewPaymentViewModel review))
                return;
            review.PaymentInformation = new BillPayPaymentInformation
            {
                PayeeId = long.Parse(_recipient.PayeeId),
                AccountCode = SelectedAccount?.AccountNumber,
                Amount = amount,
                ProcessingDate = SelectedDate,
                SelectedAccount = SelectedAccount
            };
            review.RecipientName = RecipientName;
            // Opened modally, above the current navigation stack.
            await _navigationService.PushModalAsync(page);
        }
    }
}
