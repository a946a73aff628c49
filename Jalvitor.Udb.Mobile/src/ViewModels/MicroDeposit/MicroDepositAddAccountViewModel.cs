/*
 * Collects a routing number, account number, nickname and account type for an external bank
 * account, checks the two numbers as they change, and sends them through the payment API handler.
 * Each set of RoutingNumber or AccountNumber re-runs its check, which writes IsRoutingValid or
 * IsAccountValid. Those setters recompute SubmitEnabled as the AND of both flags. Initialize fills
 * the account-type list and selects its first entry, and InitializeCommands wires the commands.
 * The page supplies the back, sign-in and loading behaviour through the Handle* command
 * properties.
 */
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Collections.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using HtmlAgilityPack;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    public sealed class MicroDepositAddAccountViewModel : BaseViewModel
    {
        readonly INavigationService _navigationService;
        readonly IDialogService _dialogService;
        readonly IPaymentApiHandler _paymentApiHandler;
        readonly ILoadingService _loadingService;

        private ObservableCollection<ItemPicker<object>> _AccountsTypeList;
        public ICommand NavigationCommand { get; set; }
        public ICommand SubmitCommand { get; set; }

        public ICommand RoutingNumberValidationCommand { get; set; }
        public ICommand AccountNumberValidationCommand { get; set; }
        private ItemPicker<object> _SelectedAccountType;

		private bool FromAddAccountFlag;

		/// <summary>
		/// This property is write-only because setting it is what matters: the setter also
		/// recomputes SubmitEnabled from both flags. For example, a valid routing number with the
		/// account flag still false gives false, and a later valid account number turns it true.
		/// </summary>
		public bool IsRoutingValid
        {
            set
            {
                _IsRoutingValid = value;
                SubmitEnabled = _IsRoutingValid && _IsAccountValid;
            }
        }

        public bool IsAccountValid
        {
            set
            {
                _IsAccountValid = value;
                SubmitEnabled = _IsRoutingValid && _IsAccountValid;
            }
        }

        /// <summary>
        /// Both flags start false, so SubmitEnabled stays false until each number has passed its
        /// check.
        /// </summary>
        private bool _IsRoutingValid;
        private bool _IsAccountValid;


        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set
            {
                SetProperty(ref _submitEnabled, value);
            }
        }

        private bool _submitEnabled;

       
        public ObservableCollection<ItemPicker<object>> AccountsTypeList
        {
            get => _AccountsTypeList;
            set
            {
                SetProperty(ref _AccountsTypeList, value);
            }
        }


        public string SelectedType
        {
            get => _SelectedType;
            set
            {
                SetProperty(ref _SelectedType, value);
            }
        }

        public string RoutingNumber
        {
            get => _RoutingNumber;
            set
            {
                SetProperty(ref _RoutingNumber, value);
                // The check runs on every change, so the flag tracks each keystroke. SetProperty
                // runs first, so the check reads the new value.
                RoutingNumberfocusedAction();
            }
        }

        public string AccountNumber
        {
            get => _AccountNumber;
            set
            {
                SetProperty(ref _AccountNumber, value);
                // The same per-change check applies to the account number.
                AccountNumberfocusedAction();
            }
        }

        public string AccountNickname
        {
            get => _AccountNickname;
            set
            {
                SetProperty(ref _AccountNickname, value);
            }
        }


        private string _SelectedType;
        private string _RoutingNumber;
        private string _AccountNumber;
        private string _AccountNickname;
        
        public ItemPicker<object> SelectedAccountType
        {
            get => _SelectedAccountType;
            set
            {
                SetProperty(ref _SelectedAccountType, value);
                // Copies the picked item's Text into SelectedType. A null selection sets
                // SelectedType to null through the null-conditional.
                SelectedType = value?.Text;
            }
        }

        public MicroDepositAddAccountViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IPaymentApiHandler paymentApiHandler,
            ILoadingService loadingService
            )
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _paymentApiHandler = paymentApiHandler;
            _loadingService = loadingService;
        }


        /// <summary>
        /// The page's hooks: going back, signing in again, and its busy state while the account is sent.
        /// </summary>
        public ICommand HandleNavigationCommand { get; set; }
        public ICommand HandleSecureLoginNavigationCommand { get; set; }
        public ICommand HandleEnteringLoadingCommunication { get; set; }
        public ICommand HandleLeavingLoadingCommunication { get; set; }

        public override void InitializeCommands()
        {
            // Forwards to whatever HandleNavigationCommand the page assigned. If none is set, the
            // null-conditional makes this a no-op.
            NavigationCommand = new Command(() => HandleNavigationCommand?.Execute(null));
            // These commands run the same checks the setters run, so the view can re-check on its
            // own events, such as focus changes.
            RoutingNumberValidationCommand = new Command(RoutingNumberfocusedAction);
            AccountNumberValidationCommand = new Command(AccountNumberfocusedAction);
            // The account is linked at the bank's side, which makes the two micro-deposits the
            // verification later asks for; a refusal is shown and the screen stays.
            SubmitCommand = new Command(async () =>
            {
                // Checks the flag again, because a Command built without a canExecute still runs
                // when executed while the button is disabled.
                if (!_submitEnabled)
                    return;
                HandleEnteringLoadingCommunication?.Execute(null);
                var linked = await _paymentApiHandler.AddExternalAccount(new UdbAccountVm
                {
                    RoutingNumber = RoutingNumber,
                    AccountNumber = AccountNumber,
                    Nickname = AccountNickname,
                    AccountType = SelectedAccountType?.Id
                });
                // The leaving hook runs before the result is checked, so the busy state clears
                // whether an account came back or the result was null.
                HandleLeavingLoadingCommunication?.Execute(null);
                if (linked != null)
                    await _navigationService.NavigateToAsync<MicroDepositAddAccountSuccessViewModel>();
            });
        }

        public override void Initialize()
        {
            LoadAccountTypes();
        }

        /// <summary>
        /// A routing number is nine digits.
        /// </summary>
        private void RoutingNumberfocusedAction()
        {
            // For example, "123456789" has length 9 and only digits, so it passes, while
            // "12345678" and "12345678A" fail. A null value fails because ?. yields null, which is
            // not equal to 9. char.IsDigit also accepts non-ASCII decimal digits.
            IsRoutingValid = RoutingNumber?.Length == 9 && RoutingNumber.All(char.IsDigit);
        }
        
        /// <summary>
        /// An account number is digits.
        /// </summary>
        private void AccountNumberfocusedAction()
        {
            // Any run of one or more digits passes, for example "0". Null, empty and "12-34" fail.
            IsAccountValid = !string.IsNullOrEmpty(AccountNumber) && AccountNumber.All(char.IsDigit);
        }
        
        /// <summary>
        /// The kinds of account the other bank may hold: checking (the first, chosen) and savings.
        /// </summary>
        private void LoadAccountTypes()
        {
            // The checking entry uses the resource's own name, via nameof, as its value, while the
            // savings entry uses AccountSystemName.SAVINGS.
            AccountsTypeList = new ObservableCollection<ItemPicker<object>>
            {
                new ItemPicker<object>(null, nameof(Resources.TextResources.Checking), Resources.TextResources.Checking),
                new ItemPicker<object>(null, Jalvitor.Udb.Models.Accounts.AccountSystemName.SAVINGS, Resources.TextResources.Savings)
            };
            // Selecting the first entry also sets SelectedType through the SelectedAccountType
            // setter.
            SelectedAccountType = AccountsTypeList[0];
        }
    }
}
